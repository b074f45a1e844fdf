using UnityEngine;


[AddComponentMenu("uScript/Graphs/Script_ZER03_06_Exit")]
public class Script_ZER03_06_Exit_Component : uScriptCode
{
    /*These exposed variables can be set by Designers using the inspector.*/
    public Script_ZER03_06_Exit ExposedVariables = new Script_ZER03_06_Exit();

    //Awake is called when your scene starts. Here we perform a one time initialization before Start() is called.
	//NOTE: Do not make calls to other GameObject's as they may not be created yet. Use Start() instead.
    void Awake()
    {
		useGUILayout = false;
			ExposedVariables.Awake();
			ExposedVariables.SetParent( gameObject);

        if("1.CMR" != uScript_MasterComponent.Version)
        {
            string warningMessage = @"The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version;
            uScriptDebug.Log(warningMessage, uScriptDebug.Type.Warning);
			ExposedVariables = null; Debug.Break();
        }
    }

    //Start is called before the first update
    void Start()
    {
			ExposedVariables.Start();
    }
    
    //OnEnable is called every time a GameObject becomes enabled
    void OnEnable()
    {
			ExposedVariables.OnEnable();
    }
    //OnDisable is called every time a GameObject becomes disabled
    void OnDisable()
    {
			ExposedVariables.OnDisable();
    }
    
    //Update is called every frame
    void Update()
    {
			ExposedVariables.Update();
    }

    //OnDestroy is called when the script instance is destroyed either from the the GameObject this script instance is attached to being destroyed or the scene terminates. 
    void OnDestroy()
    {
			ExposedVariables.OnDestroy();

    }//end OnDestroy
}

using UnityEngine;
[AddComponentMenu("uScript/Graphs/Script_ZER01_05_End")]
public class Script_ZER01_05_End_Component : uScriptCode
{
    public Script_ZER01_05_End ExposedVariables = new Script_ZER01_05_End();
    //Awake is called immediately when this object is being initialized.
    private void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        if ("1.CMR" != uScript_MasterComponent.Version) 
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            Debug.Break();
        }
    }
    
    //Start is called just before any of the Update methods is called the first time.
    private void Start()
    {
        ExposedVariables.Start();
    }
    
    //OnEnable is called when the object becomes enabled
    private void OnEnable()
    {
        ExposedVariables.OnEnable();
    }
    
    //OnDisable is called when the object becomes disabled or inactive.
    private void OnDisable()
    {
        ExposedVariables.OnDisable();
    }
    
    //Update is called every frame, if the MonoBehaviour is enabled.
    private void Update()
    {
        ExposedVariables.Update();
    }
    
    private void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
    
}

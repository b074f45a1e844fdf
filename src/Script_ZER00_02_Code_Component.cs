// uScript Generated Code - Build 1.0.3014
using System;

using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER00_02_Code")]
public class Script_ZER00_02_Code_Component : uScriptCode
{
    public Script_ZER00_02_Code ExposedVariables = new Script_ZER00_02_Code( );
	#region PublicVars
	public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public GameObject[] TurnOnHelpers { get { return ExposedVariables.TurnOnHelpers; } set { ExposedVariables.TurnOnHelpers = value; } }
	public GameObject[] TurnOffHelpers { get { return ExposedVariables.TurnOffHelpers; } set { ExposedVariables.TurnOffHelpers = value; } }
	public GameObject[] TurnOnSpawners { get { return ExposedVariables.TurnOnSpawners; } set { ExposedVariables.TurnOnSpawners = value; } }
	#endregion
	
    #region Unity
    //
    // Awake() is called when the scene is started or when the gameobject
    // is instantiated, it is always called before the first Update()
    //
    void Awake()
    {
useGUILayout = false;
        
		// Call the graph
        ExposedVariables.Awake();
		ExposedVariables.SetParent(gameObject);

		//Warn user if Behaviors current build is different than that which the code was generated for
		if (uScript_MasterComponent.Version != "1.CMR")
		{
			uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
			ExposedVariables = null;
			//user alert that generated code is not intended for current uSr and debug break in editor
			Debug.Break();
		}
    }


    //
    // This Start() is called before the first frame update only if the script
    // instance is enabled
    //
    void Start()
    {
		// Call the graph
        ExposedVariables.Start();
    }


    //
    // Called for every registered OnEnable outside of Awake() and Start() (during runtime)
    //
    void OnEnable()
    {
		// Call the graph
        ExposedVariables.OnEnable();
    }


    //
    // Called for every registered OnDisable outside of Awake() and Start() (during runtime)
    //
    void OnDisable()
    {
		// Call the graph
        ExposedVariables.OnDisable();
    }


    //
    // Update() is called once per frame
    //
    void Update()
    {
		// Call the graph
        ExposedVariables.Update();
    }


    //
    // OnDestroy() is called when the script will be unloaded
    //
    void OnDestroy()
    {
		// Call the graph
        ExposedVariables.OnDestroy();
    }
    #endregion
}

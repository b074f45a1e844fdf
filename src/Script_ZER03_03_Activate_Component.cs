/*
 * Hosts a Script_ZER03_03_Activate graph object and forwards each Unity lifecycle message to it
 * one to one. Three GameObject-array properties share the graph's arrays, so element changes made
 * through this component reach the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER03_03_Activate")]
public class Script_ZER03_03_Activate_Component : uScriptCode
{
	public Script_ZER03_03_Activate ExposedVariables = new Script_ZER03_03_Activate( );

	public UnityEngine.GameObject[] DisableActivateDoor { get { return ExposedVariables.DisableActivateDoor; } set { ExposedVariables.DisableActivateDoor = value; } }
	public UnityEngine.GameObject[] TurnOnField { get { return ExposedVariables.TurnOnField; } set { ExposedVariables.TurnOnField = value; } }
	public UnityEngine.GameObject[] TurnOnFirstZombies { get { return ExposedVariables.TurnOnFirstZombies; } set { ExposedVariables.TurnOnFirstZombies = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// This follows Awake and SetParent. When the versions differ, the graph reference is
		// cleared after the error is logged, and Debug.Break pauses the editor.
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			UnityEngine.Debug.Break();
		}
	}

	void Start()
	{
		ExposedVariables.Start( );
	}

	void OnEnable()
	{
		ExposedVariables.OnEnable( );
	}

	void OnDisable()
	{
		ExposedVariables.OnDisable( );
	}

	void Update()
	{
		ExposedVariables.Update( );
	}

	void OnDestroy()
	{
		ExposedVariables.OnDestroy( );
	}
}

/*
 * Relays each Unity lifecycle message to a Script_ZER01_03_Elevator graph object held in
 * ExposedVariables. Four properties each forward one GameObject field of the graph, so assigning
 * through the component replaces the reference the graph uses.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER01_03_Elevator")]
public class Script_ZER01_03_Elevator_Component : uScriptCode
{
	public Script_ZER01_03_Elevator ExposedVariables = new Script_ZER01_03_Elevator( );

	public UnityEngine.GameObject EnableElevator { get { return ExposedVariables.EnableElevator; } set { ExposedVariables.EnableElevator = value; } }
	public UnityEngine.GameObject TurnOnBattle { get { return ExposedVariables.TurnOnBattle; } set { ExposedVariables.TurnOnBattle = value; } }
	public UnityEngine.GameObject TurnOnSecondDespawn { get { return ExposedVariables.TurnOnSecondDespawn; } set { ExposedVariables.TurnOnSecondDespawn = value; } }
	public UnityEngine.GameObject TurnOnSpawner { get { return ExposedVariables.TurnOnSpawner; } set { ExposedVariables.TurnOnSpawner = value; } }

	void Awake()
	{
		// Switches off the OnGUI layout pass for this component before any graph setup runs.
		useGUILayout = false;
		ExposedVariables.Awake( );
		// Gives the graph this GameObject after its own Awake has finished, so the parent is not
		// yet set while that Awake executes.
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			// Reached only when the version strings differ. The message shows the runtime's
			// version, and the graph is dropped before Debug.Break.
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

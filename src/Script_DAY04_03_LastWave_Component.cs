/*
 * Component host for a Script_DAY04_03_LastWave graph object, exposing its Turn_off_second and
 * Turn_on_zombies GameObject arrays as pass-through properties and relaying each Unity lifecycle
 * callback to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY04_03_LastWave")]
public class Script_DAY04_03_LastWave_Component : uScriptCode
{
	public Script_DAY04_03_LastWave ExposedVariables = new Script_DAY04_03_LastWave( );

	/// <summary>
	/// Each property reaches a graph field of exactly the same name and case, so renaming one side
	/// requires renaming the other.
	/// </summary>
	public GameObject[] Turn_off_second { get { return ExposedVariables.Turn_off_second; } set { ExposedVariables.Turn_off_second = value; } }
	public GameObject[] Turn_on_zombies { get { return ExposedVariables.Turn_on_zombies; } set { ExposedVariables.Turn_on_zombies = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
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

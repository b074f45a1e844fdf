/*
 * Wraps a Script_SYS00_02a_Turret2 graph object, relaying its Spawner and TurnOffPath arrays and
 * its single Turret object through properties, and forwarding Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy to the graph's methods of the same name.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS00_02a_Turret2")]
public class Script_SYS00_02a_Turret2_Component : uScriptCode
{
	public Script_SYS00_02a_Turret2 ExposedVariables = new Script_SYS00_02a_Turret2( );

	public UnityEngine.GameObject[] Spawner { get { return ExposedVariables.Spawner; } set { ExposedVariables.Spawner = value; } }
	public UnityEngine.GameObject Turret { get { return ExposedVariables.Turret; } set { ExposedVariables.Turret = value; } }
	public UnityEngine.GameObject[] TurnOffPath { get { return ExposedVariables.TurnOffPath; } set { ExposedVariables.TurnOffPath = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			// The log message appends the Version value actually found, so the console shows which
			// runtime string failed the check.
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

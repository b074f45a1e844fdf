/*
 * Component wrapper for the Script_AW01_09 graph. Five GameObject properties, Door, DummyDoor,
 * Script_Slo_Mo, Spawner and Turret, pass through to graph fields, and all six lifecycle methods
 * forward to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_09")]
public class Script_AW01_09_Component : uScriptCode
{
	/// <summary>
	/// Replacing this instance from outside after Awake means the new graph never gets its Awake or
	/// SetParent call.
	/// </summary>
	public Script_AW01_09 ExposedVariables = new Script_AW01_09( );

	public GameObject Door { get { return ExposedVariables.Door; } set { ExposedVariables.Door = value; } }
	public GameObject DummyDoor { get { return ExposedVariables.DummyDoor; } set { ExposedVariables.DummyDoor = value; } }
	public GameObject Script_Slo_Mo { get { return ExposedVariables.Script_Slo_Mo; } set { ExposedVariables.Script_Slo_Mo = value; } }
	public GameObject Spawner { get { return ExposedVariables.Spawner; } set { ExposedVariables.Spawner = value; } }
	public GameObject Turret { get { return ExposedVariables.Turret; } set { ExposedVariables.Turret = value; } }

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

	/// <summary>
	/// Runs once, after Awake and the first OnEnable and before the first Update.
	/// </summary>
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

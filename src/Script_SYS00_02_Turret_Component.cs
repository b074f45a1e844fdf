/*
 * Component host for a Script_SYS00_02_Turret graph object, exposing its Turret GameObject and the
 * Enable and EnableHelpers arrays through properties that go straight to the graph's fields; each
 * Unity lifecycle callback is passed on to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS00_02_Turret")]
public class Script_SYS00_02_Turret_Component : uScriptCode
{
	public Script_SYS00_02_Turret ExposedVariables = new Script_SYS00_02_Turret( );

	/// <summary>
	/// Reading a property returns the graph's current field value, so changes the graph makes at
	/// run time show up here too.
	/// </summary>
	public GameObject Turret { get { return ExposedVariables.Turret; } set { ExposedVariables.Turret = value; } }
	public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public GameObject[] EnableHelpers { get { return ExposedVariables.EnableHelpers; } set { ExposedVariables.EnableHelpers = value; } }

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

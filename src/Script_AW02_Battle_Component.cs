/*
 * Component host for the Script_AW02_Battle graph, exposing two GameObject arrays, EnableDoor and
 * SpawnerOn, and forwarding each Unity lifecycle call to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_Battle")]
public class Script_AW02_Battle_Component : uScriptCode
{
	public Script_AW02_Battle ExposedVariables = new Script_AW02_Battle( );

	/// <summary>
	/// Both arrays belong to the graph, so reading one and changing an element alters the graph's
	/// data.
	/// </summary>
	public GameObject[] EnableDoor { get { return ExposedVariables.EnableDoor; } set { ExposedVariables.EnableDoor = value; } }
	public GameObject[] SpawnerOn { get { return ExposedVariables.SpawnerOn; } set { ExposedVariables.SpawnerOn = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The version string must match exactly; no other value is accepted.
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

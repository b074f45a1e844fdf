/*
 * Connects a Script_ZER03_02_Weapons graph object to Unity by relaying Awake, Start, OnEnable,
 * OnDisable, Update and OnDestroy to it. EnableActivateDoor and TurnOnActivate forward reads and
 * writes to the graph's GameObject arrays.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER03_02_Weapons")]
public class Script_ZER03_02_Weapons_Component : uScriptCode
{
	public Script_ZER03_02_Weapons ExposedVariables = new Script_ZER03_02_Weapons( );

	public UnityEngine.GameObject[] EnableActivateDoor { get { return ExposedVariables.EnableActivateDoor; } set { ExposedVariables.EnableActivateDoor = value; } }
	public UnityEngine.GameObject[] TurnOnActivate { get { return ExposedVariables.TurnOnActivate; } set { ExposedVariables.TurnOnActivate = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The graph is initialised and parented before this check runs. A differing runtime
		// version logs an error, drops the graph and pauses play.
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

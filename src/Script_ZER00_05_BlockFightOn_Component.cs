/*
 * Hosts a Script_ZER00_05_BlockFightOn graph object and forwards every lifecycle call to it. Its
 * single property exposes one GameObject field of the graph for reading and writing.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER00_05_BlockFightOn")]
public class Script_ZER00_05_BlockFightOn_Component : uScriptCode
{
	public Script_ZER00_05_BlockFightOn ExposedVariables = new Script_ZER00_05_BlockFightOn( );

	public GameObject TurnOnBlock { get { return ExposedVariables.TurnOnBlock; } set { ExposedVariables.TurnOnBlock = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// Awake and SetParent have already run when this test executes. A differing runtime
		// version logs an error, nulls ExposedVariables and pauses the editor.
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

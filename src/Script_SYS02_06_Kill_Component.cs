/*
 * Hosts a Script_SYS02_06_Kill graph object and relays Unity's Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy calls to it, one to one. Its two properties forward reads and writes to the
 * graph's fields.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_06_Kill")]
public class Script_SYS02_06_Kill_Component : uScriptCode
{
	public Script_SYS02_06_Kill ExposedVariables = new Script_SYS02_06_Kill( );

	public GameObject Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public GameObject[] TurnOnBattle { get { return ExposedVariables.TurnOnBattle; } set { ExposedVariables.TurnOnBattle = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// Compared against the runtime's version only after the graph has been set up. On a
		// mismatch, the graph is discarded and play pauses.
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

/*
 * Hosts a Script_AW02_LockDoor graph, exposing three GameObjects and two GameObject arrays from
 * it, and relays Unity's Awake, Start, OnEnable, OnDisable, Update and OnDestroy to the graph's
 * methods of the same name.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_LockDoor")]
public class Script_AW02_LockDoor_Component : uScriptCode
{
	public Script_AW02_LockDoor ExposedVariables = new Script_AW02_LockDoor( );

	/// <summary>
	/// Battle1, Battle2 and TurnOnBattle are single references; BlockerOn and LockDoor below are
	/// arrays shared with the graph.
	/// </summary>
	public GameObject Battle1 { get { return ExposedVariables.Battle1; } set { ExposedVariables.Battle1 = value; } }
	public GameObject Battle2 { get { return ExposedVariables.Battle2; } set { ExposedVariables.Battle2 = value; } }
	public GameObject TurnOnBattle { get { return ExposedVariables.TurnOnBattle; } set { ExposedVariables.TurnOnBattle = value; } }
	public GameObject[] BlockerOn { get { return ExposedVariables.BlockerOn; } set { ExposedVariables.BlockerOn = value; } }
	public GameObject[] LockDoor { get { return ExposedVariables.LockDoor; } set { ExposedVariables.LockDoor = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		// SetParent follows the graph's own Awake, so the graph is given its GameObject only after
		// its Awake returns.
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

/*
 * Relays Unity's lifecycle calls to a Script_SYS02_LockRight graph object held in
 * ExposedVariables. Its two GameObject-array properties read and write the graph's arrays by
 * reference, so changing elements affects the graph directly.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_LockRight")]
public class Script_SYS02_LockRight_Component : uScriptCode
{
	public Script_SYS02_LockRight ExposedVariables = new Script_SYS02_LockRight( );

	public GameObject[] BlockerOn { get { return ExposedVariables.BlockerOn; } set { ExposedVariables.BlockerOn = value; } }
	public GameObject[] LockDoor { get { return ExposedVariables.LockDoor; } set { ExposedVariables.LockDoor = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// Setup happens before this check: Awake, then SetParent with this GameObject. Only after
		// that is the generated code's version compared with the runtime's.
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

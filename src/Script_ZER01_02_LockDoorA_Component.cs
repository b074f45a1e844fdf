/*
 * Hosts a Script_ZER01_02_LockDoorA graph object and relays Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy to it one to one. BlockerOn and LockDoor are accessors that share the
 * graph's own arrays rather than copies.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER01_02_LockDoorA")]
public class Script_ZER01_02_LockDoorA_Component : uScriptCode
{
	public Script_ZER01_02_LockDoorA ExposedVariables = new Script_ZER01_02_LockDoorA( );

	public UnityEngine.GameObject[] BlockerOn { get { return ExposedVariables.BlockerOn; } set { ExposedVariables.BlockerOn = value; } }
	public UnityEngine.GameObject[] LockDoor { get { return ExposedVariables.LockDoor; } set { ExposedVariables.LockDoor = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// Runs after the graph's setup, so a version mismatch is detected only once Awake and
		// SetParent have executed. It then logs, clears the graph and pauses play.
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

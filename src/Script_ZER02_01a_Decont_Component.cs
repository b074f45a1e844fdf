/*
 * Relays Unity's lifecycle calls to a Script_ZER02_01a_Decont graph object. EnableDoor and
 * TurnOnField are pass-through accessors for the graph's GameObject arrays and share the same
 * array instances.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER02_01a_Decont")]
public class Script_ZER02_01a_Decont_Component : uScriptCode
{
	public Script_ZER02_01a_Decont ExposedVariables = new Script_ZER02_01a_Decont( );

	public GameObject[] EnableDoor { get { return ExposedVariables.EnableDoor; } set { ExposedVariables.EnableDoor = value; } }
	public GameObject[] TurnOnField { get { return ExposedVariables.TurnOnField; } set { ExposedVariables.TurnOnField = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// Setup comes first, then this version comparison. On a mismatch, it logs an error, nulls
		// ExposedVariables and pauses.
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

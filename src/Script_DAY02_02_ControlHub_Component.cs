/*
 * Component host for a Script_DAY02_02_ControlHub graph object: the TurnOnGenerator and
 * TurnOnSector2 arrays live on that object and are only relayed through properties here, while
 * Unity's Awake, Start, OnEnable, OnDisable, Update and OnDestroy messages are each forwarded to
 * its method of the same name.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY02_02_ControlHub")]
public class Script_DAY02_02_ControlHub_Component : uScriptCode
{
	public Script_DAY02_02_ControlHub ExposedVariables = new Script_DAY02_02_ControlHub( );

	public UnityEngine.GameObject[] TurnOnGenerator { get { return ExposedVariables.TurnOnGenerator; } set { ExposedVariables.TurnOnGenerator = value; } }
	public UnityEngine.GameObject[] TurnOnSector2 { get { return ExposedVariables.TurnOnSector2; } set { ExposedVariables.TurnOnSector2 = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			// Debug.Break pauses play mode in the Unity Editor, so the scene halts once the error
			// has been logged.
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

/*
 * Hosts a Script_AW04_02_Elevator graph, exposing Lift, Main_Lift, SoundEmitter and TurnOnButton
 * GameObjects plus a Sound AudioClip, and relaying every Unity callback to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW04_02_Elevator")]
public class Script_AW04_02_Elevator_Component : uScriptCode
{
	public Script_AW04_02_Elevator ExposedVariables = new Script_AW04_02_Elevator( );

	public UnityEngine.GameObject Lift { get { return ExposedVariables.Lift; } set { ExposedVariables.Lift = value; } }
	public UnityEngine.GameObject Main_Lift { get { return ExposedVariables.Main_Lift; } set { ExposedVariables.Main_Lift = value; } }
	/// <summary>
	/// The AudioClip asset reference is passed straight to the graph field.
	/// </summary>
	public UnityEngine.AudioClip Sound { get { return ExposedVariables.Sound; } set { ExposedVariables.Sound = value; } }
	public UnityEngine.GameObject SoundEmitter { get { return ExposedVariables.SoundEmitter; } set { ExposedVariables.SoundEmitter = value; } }
	public UnityEngine.GameObject TurnOnButton { get { return ExposedVariables.TurnOnButton; } set { ExposedVariables.TurnOnButton = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The literal must equal uScript_MasterComponent.Version exactly; with a different runtime
		// the graph is discarded, the error names the runtime's version, and play pauses.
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

	/// <summary>
	/// The graph's Update runs once per frame for as long as this component is enabled.
	/// </summary>
	void Update()
	{
		ExposedVariables.Update( );
	}

	void OnDestroy()
	{
		ExposedVariables.OnDestroy( );
	}
}

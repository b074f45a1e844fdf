/*
 * Exposes ten of a Script_AW02_07 graph's fields, eight GameObjects, an AnimationClip and two
 * floats, as component properties, and forwards each Unity callback to the graph. No property
 * stores anything locally; all reads and writes go to the current ExposedVariables instance. Awake
 * must run before the other callbacks because it calls the graph's Awake, binds the graph to this
 * GameObject and checks the runtime version string.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_07")]
public class Script_AW02_07_Component : uScriptCode
{
	public Script_AW02_07 ExposedVariables = new Script_AW02_07( );

	public UnityEngine.GameObject AchievementGuard { get { return ExposedVariables.AchievementGuard; } set { ExposedVariables.AchievementGuard = value; } }
	public UnityEngine.AnimationClip Clip { get { return ExposedVariables.Clip; } set { ExposedVariables.Clip = value; } }
	public UnityEngine.GameObject Door_Cam_Start { get { return ExposedVariables.Door_Cam_Start; } set { ExposedVariables.Door_Cam_Start = value; } }
	/// <summary>
	/// A float, so the getter returns a copy; Speech_Delay below behaves the same way.
	/// </summary>
	public float Pause_Duration { get { return ExposedVariables.Pause_Duration; } set { ExposedVariables.Pause_Duration = value; } }
	public UnityEngine.GameObject Player { get { return ExposedVariables.Player; } set { ExposedVariables.Player = value; } }
	public UnityEngine.GameObject Player_Position_Object { get { return ExposedVariables.Player_Position_Object; } set { ExposedVariables.Player_Position_Object = value; } }
	public UnityEngine.GameObject Script { get { return ExposedVariables.Script; } set { ExposedVariables.Script = value; } }
	public UnityEngine.GameObject SloMo_Script { get { return ExposedVariables.SloMo_Script; } set { ExposedVariables.SloMo_Script = value; } }
	public float Speech_Delay { get { return ExposedVariables.Speech_Delay; } set { ExposedVariables.Speech_Delay = value; } }
	public UnityEngine.GameObject Trigger_Start { get { return ExposedVariables.Trigger_Start; } set { ExposedVariables.Trigger_Start = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// If the strings differ, the error is logged through uScriptDebug, the graph reference is
		// cleared and play pauses.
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
	/// Relayed once per frame while the component is enabled.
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

/*
 * Lets Unity run a Script_ZER02_03_Detox graph object: every lifecycle message is forwarded to the
 * method of the same name on ExposedVariables. The properties map GameObjects, two Transforms and
 * an animation clip straight onto the graph's fields, so assigning one here changes the reference
 * the graph holds.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER02_03_Detox")]
public class Script_ZER02_03_Detox_Component : uScriptCode
{
	public Script_ZER02_03_Detox ExposedVariables = new Script_ZER02_03_Detox( );

	public UnityEngine.GameObject Emitter { get { return ExposedVariables.Emitter; } set { ExposedVariables.Emitter = value; } }
	public UnityEngine.AnimationClip LayDown { get { return ExposedVariables.LayDown; } set { ExposedVariables.LayDown = value; } }
	public UnityEngine.GameObject Look { get { return ExposedVariables.Look; } set { ExposedVariables.Look = value; } }
	public UnityEngine.GameObject Spawner { get { return ExposedVariables.Spawner; } set { ExposedVariables.Spawner = value; } }
	/// <summary>
	/// Holds a Transform rather than a GameObject, so a caller assigns the component itself;
	/// reading returns the same Transform the graph uses.
	/// </summary>
	public UnityEngine.Transform Target1 { get { return ExposedVariables.Target1; } set { ExposedVariables.Target1 = value; } }
	public UnityEngine.Transform Target3 { get { return ExposedVariables.Target3; } set { ExposedVariables.Target3 = value; } }
	public UnityEngine.GameObject Trigger_Position_Object { get { return ExposedVariables.Trigger_Position_Object; } set { ExposedVariables.Trigger_Position_Object = value; } }
	public UnityEngine.GameObject TurnOnEscape { get { return ExposedVariables.TurnOnEscape; } set { ExposedVariables.TurnOnEscape = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// By the time this check runs, the graph has already been initialised and parented. A
		// version mismatch logs the runtime version, clears the graph and calls Debug.Break.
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

	/// <summary>
	/// Unity calls this after Awake and before Start, and again on each re-enable, so the graph
	/// receives OnEnable before its Start.
	/// </summary>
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

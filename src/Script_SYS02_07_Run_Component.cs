/*
 * Lets Unity run a Script_SYS02_07_Run graph object: each lifecycle message is relayed to the
 * method of the same name on ExposedVariables. The properties map an animation clip, two audio
 * clips, two GameObjects and two float delays directly onto the graph's fields.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_07_Run")]
public class Script_SYS02_07_Run_Component : uScriptCode
{
	public Script_SYS02_07_Run ExposedVariables = new Script_SYS02_07_Run( );

	public AnimationClip Animation { get { return ExposedVariables.Animation; } set { ExposedVariables.Animation = value; } }
	public AudioClip BulletTime { get { return ExposedVariables.BulletTime; } set { ExposedVariables.BulletTime = value; } }
	public AudioClip Scream { get { return ExposedVariables.Scream; } set { ExposedVariables.Scream = value; } }
	public UnityEngine.GameObject Zenlalio { get { return ExposedVariables.Zenlalio; } set { ExposedVariables.Zenlalio = value; } }
	public UnityEngine.GameObject ZenlalioTarget { get { return ExposedVariables.ZenlalioTarget; } set { ExposedVariables.ZenlalioTarget = value; } }
	/// <summary>
	/// Floats are value types, so reading this property gives a copy. Only assigning through the
	/// setter changes the delay the graph holds.
	/// </summary>
	public float DelayBeforeScream { get { return ExposedVariables.DelayBeforeScream; } set { ExposedVariables.DelayBeforeScream = value; } }
	public float DelayBeforeSpeech { get { return ExposedVariables.DelayBeforeSpeech; } set { ExposedVariables.DelayBeforeSpeech = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The graph's Awake and SetParent run before this comparison, so they execute even when
		// the runtime version turns out not to match. A mismatch then logs, nulls the graph and
		// calls Debug.Break.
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

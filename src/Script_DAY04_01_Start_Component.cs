/*
 * Hosts a Script_DAY04_01_Start graph object as a Unity component and exposes seventeen of its
 * fields as properties: an Animation name string, GameObject arrays, single GameObjects and
 * several AudioClips. Each getter and setter touches only the graph's field, so the component
 * keeps no state but the graph reference. Unity callbacks pass through to the graph, with Awake
 * initialising it, giving it the owning GameObject and then checking the runtime version.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY04_01_Start")]
public class Script_DAY04_01_Start_Component : uScriptCode
{
	public Script_DAY04_01_Start ExposedVariables = new Script_DAY04_01_Start( );

	/// <summary>
	/// Animation is a plain string held by the graph, not an Animation component; the value is
	/// passed through unchanged.
	/// </summary>
	public string Animation { get { return ExposedVariables.Animation; } set { ExposedVariables.Animation = value; } }
	public UnityEngine.GameObject[] Fans { get { return ExposedVariables.Fans; } set { ExposedVariables.Fans = value; } }
	/// <summary>
	/// This AudioClip property and the later StartFans1, StartFans2, StartSound, StopFans1,
	/// StopFans2 and StopSound each hold one clip asset for the graph.
	/// </summary>
	public UnityEngine.AudioClip LoopSound { get { return ExposedVariables.LoopSound; } set { ExposedVariables.LoopSound = value; } }
	public UnityEngine.GameObject[] Particles { get { return ExposedVariables.Particles; } set { ExposedVariables.Particles = value; } }
	public UnityEngine.GameObject[] ParticlesOn { get { return ExposedVariables.ParticlesOn; } set { ExposedVariables.ParticlesOn = value; } }
	/// <summary>
	/// SoundEmitter, SoundEmitterFan1 and SoundEmitterFan2 are single GameObject references, unlike
	/// the array-typed Fans, Particles and ParticlesOn.
	/// </summary>
	public UnityEngine.GameObject SoundEmitter { get { return ExposedVariables.SoundEmitter; } set { ExposedVariables.SoundEmitter = value; } }
	public UnityEngine.GameObject SoundEmitterFan1 { get { return ExposedVariables.SoundEmitterFan1; } set { ExposedVariables.SoundEmitterFan1 = value; } }
	public UnityEngine.GameObject SoundEmitterFan2 { get { return ExposedVariables.SoundEmitterFan2; } set { ExposedVariables.SoundEmitterFan2 = value; } }
	public UnityEngine.AudioClip StartFans1 { get { return ExposedVariables.StartFans1; } set { ExposedVariables.StartFans1 = value; } }
	public UnityEngine.AudioClip StartFans2 { get { return ExposedVariables.StartFans2; } set { ExposedVariables.StartFans2 = value; } }
	public UnityEngine.AudioClip StartSound { get { return ExposedVariables.StartSound; } set { ExposedVariables.StartSound = value; } }
	public UnityEngine.AudioClip StopFans1 { get { return ExposedVariables.StopFans1; } set { ExposedVariables.StopFans1 = value; } }
	public UnityEngine.AudioClip StopFans2 { get { return ExposedVariables.StopFans2; } set { ExposedVariables.StopFans2 = value; } }
	public UnityEngine.AudioClip StopSound { get { return ExposedVariables.StopSound; } set { ExposedVariables.StopSound = value; } }
	/// <summary>
	/// Turn_On_Button and Turn_On_Zombies each take one GameObject, while secondWaveScript below
	/// takes an array.
	/// </summary>
	public UnityEngine.GameObject Turn_On_Button { get { return ExposedVariables.Turn_On_Button; } set { ExposedVariables.Turn_On_Button = value; } }
	public UnityEngine.GameObject Turn_On_Zombies { get { return ExposedVariables.Turn_On_Zombies; } set { ExposedVariables.Turn_On_Zombies = value; } }
	public UnityEngine.GameObject[] secondWaveScript { get { return ExposedVariables.secondWaveScript; } set { ExposedVariables.secondWaveScript = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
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

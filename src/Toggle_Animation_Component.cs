/*
 * Unity component that owns one Toggle_Animation graph object and forwards everything to it. Each
 * public property reads or writes the field of the same name on ExposedVariables. Each Unity
 * message (Awake, Start, OnEnable, OnDisable, Update, OnDestroy) calls the graph method of the
 * same name. Awake also attaches the graph to this GameObject and checks the uScript runtime
 * version. If the version does not match, it discards the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Toggle_Animation")]
public class Toggle_Animation_Component : uScriptCode
{
	/// <summary>
	/// Each component creates its own graph instance, and every property below reads and writes
	/// that instance.
	/// </summary>
	public Toggle_Animation ExposedVariables = new Toggle_Animation( );

	/// <summary>
	/// Every property follows this pattern: the component stores no values of its own, and all
	/// state lives in the graph object.
	/// </summary>
	public bool AutomaticClose { get { return ExposedVariables.AutomaticClose; } set { ExposedVariables.AutomaticClose = value; } }
	public UnityEngine.GameObject Door { get { return ExposedVariables.Door; } set { ExposedVariables.Door = value; } }
	public float BlockHotwennAfterOffFinishes { get { return ExposedVariables.BlockHotwennAfterOffFinishes; } set { ExposedVariables.BlockHotwennAfterOffFinishes = value; } }
	public float BlockHotwennAfterOnFinishes { get { return ExposedVariables.BlockHotwennAfterOnFinishes; } set { ExposedVariables.BlockHotwennAfterOnFinishes = value; } }
	public float CloseAfter { get { return ExposedVariables.CloseAfter; } set { ExposedVariables.CloseAfter = value; } }
	public string Animation { get { return ExposedVariables.Animation; } set { ExposedVariables.Animation = value; } }
	public bool Enabled { get { return ExposedVariables.Enabled; } set { ExposedVariables.Enabled = value; } }
	public UnityEngine.Color DisabledColor { get { return ExposedVariables.DisabledColor; } set { ExposedVariables.DisabledColor = value; } }
	public UnityEngine.Color EnabledColor { get { return ExposedVariables.EnabledColor; } set { ExposedVariables.EnabledColor = value; } }
	public GameObject[] EnabledDisableGOColor { get { return ExposedVariables.EnabledDisableGOColor; } set { ExposedVariables.EnabledDisableGOColor = value; } }
	public UnityEngine.Renderer[] ShowHideRenderers { get { return ExposedVariables.ShowHideRenderers; } set { ExposedVariables.ShowHideRenderers = value; } }
	public UnityEngine.Renderer[] DisabledRenderers { get { return ExposedVariables.DisabledRenderers; } set { ExposedVariables.DisabledRenderers = value; } }
	public GameObject[] Particles { get { return ExposedVariables.Particles; } set { ExposedVariables.Particles = value; } }
	public Portal[] Portals { get { return ExposedVariables.Portals; } set { ExposedVariables.Portals = value; } }
	public float ParticlesAfterONDelay { get { return ExposedVariables.ParticlesAfterONDelay; } set { ExposedVariables.ParticlesAfterONDelay = value; } }
	public GameObject[] ParticlesAfterON { get { return ExposedVariables.ParticlesAfterON; } set { ExposedVariables.ParticlesAfterON = value; } }
	public AudioClip FinishedSound { get { return ExposedVariables.FinishedSound; } set { ExposedVariables.FinishedSound = value; } }
	public AudioClip OffSound { get { return ExposedVariables.OffSound; } set { ExposedVariables.OffSound = value; } }
	public AudioClip OnSound { get { return ExposedVariables.OnSound; } set { ExposedVariables.OnSound = value; } }

	void Awake()
	{
		// Turns off the GUILayout phase for this behaviour's GUI calls.
		useGUILayout = false;
		ExposedVariables.Awake( );
		// The graph's own Awake runs before the graph is given this GameObject as its parent.
		ExposedVariables.SetParent( this.gameObject );
		// The runtime version must equal the fixed string exactly. Any other value, including an
		// empty one, takes the error branch.
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			// Pauses play mode in the editor at this frame, after the mismatch has been logged.
			UnityEngine.Debug.Break();
		}
	}

	void Start()
	{
		// Start and the messages below pass straight through, with no extra logic.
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

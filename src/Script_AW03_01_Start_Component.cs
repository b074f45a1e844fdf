/*
 * Hosts a Script_AW03_01_Start graph, exposing a Disable array, a TurnOn GameObject, a TurnOff
 * array and a WakeUp animation clip, and forwarding every Unity lifecycle callback to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW03_01_Start")]
public class Script_AW03_01_Start_Component : uScriptCode
{
	public Script_AW03_01_Start ExposedVariables = new Script_AW03_01_Start( );

	public GameObject[] Disable { get { return ExposedVariables.Disable; } set { ExposedVariables.Disable = value; } }
	public GameObject TurnOn { get { return ExposedVariables.TurnOn; } set { ExposedVariables.TurnOn = value; } }
	public GameObject[] TurnOff { get { return ExposedVariables.TurnOff; } set { ExposedVariables.TurnOff = value; } }
	/// <summary>
	/// The only AnimationClip property here; it holds the same clip reference the graph uses.
	/// </summary>
	public AnimationClip WakeUp { get { return ExposedVariables.WakeUp; } set { ExposedVariables.WakeUp = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			// Pauses the editor so the mismatch is noticed at once.
			UnityEngine.Debug.Break();
		}
	}

	/// <summary>
	/// Start reaches the graph only after Awake and OnEnable have already been relayed.
	/// </summary>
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

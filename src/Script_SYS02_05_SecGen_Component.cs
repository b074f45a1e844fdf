/*
 * Wraps a Script_SYS02_05_SecGen graph object in a component so Unity can drive it. Each lifecycle
 * message this component receives is passed straight to the method of the same name on
 * ExposedVariables, and each public property reads or writes the matching field on that object.
 * Awake first initialises the graph and hands it this GameObject, then checks the runtime version.
 * A mismatch logs an error, drops the graph and pauses the editor.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_05_SecGen")]
public class Script_SYS02_05_SecGen_Component : uScriptCode
{
	/// <summary>
	/// Created along with the component, so the property forwards below have an object to use even
	/// before Awake runs. It becomes null only when the version check fails.
	/// </summary>
	public Script_SYS02_05_SecGen ExposedVariables = new Script_SYS02_05_SecGen( );

	/// <summary>
	/// Array properties pass the array reference itself. Changing elements through the getter
	/// changes what the graph sees, and assigning the property replaces the graph's array outright.
	/// </summary>
	public GameObject[] CoreLeft { get { return ExposedVariables.CoreLeft; } set { ExposedVariables.CoreLeft = value; } }
	public GameObject[] CoreRight { get { return ExposedVariables.CoreRight; } set { ExposedVariables.CoreRight = value; } }
	public OneShotMonoBehaviour RedLightLeft { get { return ExposedVariables.RedLightLeft; } set { ExposedVariables.RedLightLeft = value; } }
	public OneShotMonoBehaviour RedLightRight { get { return ExposedVariables.RedLightRight; } set { ExposedVariables.RedLightRight = value; } }
	public GameObject SoundEmitterLeft { get { return ExposedVariables.SoundEmitterLeft; } set { ExposedVariables.SoundEmitterLeft = value; } }
	public GameObject SoundEmitterRight { get { return ExposedVariables.SoundEmitterRight; } set { ExposedVariables.SoundEmitterRight = value; } }
	public AudioClip SoundLeft { get { return ExposedVariables.SoundLeft; } set { ExposedVariables.SoundLeft = value; } }
	public GameObject SoundOffLeft { get { return ExposedVariables.SoundOffLeft; } set { ExposedVariables.SoundOffLeft = value; } }
	public GameObject SoundOffRight { get { return ExposedVariables.SoundOffRight; } set { ExposedVariables.SoundOffRight = value; } }
	public AudioClip SoundRight { get { return ExposedVariables.SoundRight; } set { ExposedVariables.SoundRight = value; } }
	public GameObject[] SoundOnLeft { get { return ExposedVariables.SoundOnLeft; } set { ExposedVariables.SoundOnLeft = value; } }
	public GameObject[] SoundOnRight { get { return ExposedVariables.SoundOnRight; } set { ExposedVariables.SoundOnRight = value; } }
	public GameObject[] ShieldTurnOff { get { return ExposedVariables.ShieldTurnOff; } set { ExposedVariables.ShieldTurnOff = value; } }
	public GameObject[] TunOffRight { get { return ExposedVariables.TunOffRight; } set { ExposedVariables.TunOffRight = value; } }
	public GameObject[] TurnOffLeft { get { return ExposedVariables.TurnOffLeft; } set { ExposedVariables.TurnOffLeft = value; } }
	public GameObject[] TunOnSpawnerElevator { get { return ExposedVariables.TunOnSpawnerElevator; } set { ExposedVariables.TunOnSpawnerElevator = value; } }
	public GameObject TriggerLeft { get { return ExposedVariables.TriggerLeft; } set { ExposedVariables.TriggerLeft = value; } }
	public GameObject TriggerRight { get { return ExposedVariables.TriggerRight; } set { ExposedVariables.TriggerRight = value; } }
	public GameObject TrunOnKill { get { return ExposedVariables.TrunOnKill; } set { ExposedVariables.TrunOnKill = value; } }
	public GameObject TrunOnSpawner { get { return ExposedVariables.TrunOnSpawner; } set { ExposedVariables.TrunOnSpawner = value; } }
	public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public GameObject Emitter { get { return ExposedVariables.Emitter; } set { ExposedVariables.Emitter = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// By the time this check runs, the graph's Awake and SetParent have already executed. On a
		// mismatch, the logged message includes the version the runtime reports, ExposedVariables
		// is set to null, and Debug.Break pauses play in the editor.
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
		// Unity calls OnEnable after Awake and before Start, so the graph receives OnEnable first.
		// It is called again each time the component is re-enabled.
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

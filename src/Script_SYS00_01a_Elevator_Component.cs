/*
 * Hosts a Script_SYS00_01a_Elevator graph object as a component, exposing twelve of its fields
 * through pass-through properties: an AnimationClip, a Transform, the DisableDoor, EnableDoor and
 * TurnOnFirstRoom arrays, and single objects such as LiftPlatform, LiftTargetUp and
 * LiftTargetDown. Unity lifecycle messages are forwarded one to one, and Awake initialises the
 * graph, binds it to this GameObject and checks the runtime version.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS00_01a_Elevator")]
public class Script_SYS00_01a_Elevator_Component : uScriptCode
{
	public Script_SYS00_01a_Elevator ExposedVariables = new Script_SYS00_01a_Elevator( );

	public UnityEngine.AnimationClip Clip { get { return ExposedVariables.Clip; } set { ExposedVariables.Clip = value; } }
	public GameObject DummyDoor2 { get { return ExposedVariables.DummyDoor2; } set { ExposedVariables.DummyDoor2 = value; } }
	public GameObject[] DisableDoor { get { return ExposedVariables.DisableDoor; } set { ExposedVariables.DisableDoor = value; } }
	public GameObject[] EnableDoor { get { return ExposedVariables.EnableDoor; } set { ExposedVariables.EnableDoor = value; } }
	public GameObject Emitter { get { return ExposedVariables.Emitter; } set { ExposedVariables.Emitter = value; } }
	/// <summary>
	/// LiftPlatform, LiftTargetDown and LiftTargetUp are each a single GameObject held by the
	/// graph; the component only relays them.
	/// </summary>
	public GameObject LiftPlatform { get { return ExposedVariables.LiftPlatform; } set { ExposedVariables.LiftPlatform = value; } }
	public GameObject LiftTargetDown { get { return ExposedVariables.LiftTargetDown; } set { ExposedVariables.LiftTargetDown = value; } }
	public GameObject LiftTargetUp { get { return ExposedVariables.LiftTargetUp; } set { ExposedVariables.LiftTargetUp = value; } }
	public GameObject Player { get { return ExposedVariables.Player; } set { ExposedVariables.Player = value; } }
	public GameObject Player_Position_Object { get { return ExposedVariables.Player_Position_Object; } set { ExposedVariables.Player_Position_Object = value; } }
	public GameObject[] TurnOnFirstRoom { get { return ExposedVariables.TurnOnFirstRoom; } set { ExposedVariables.TurnOnFirstRoom = value; } }
	/// <summary>
	/// Transform here resolves to UnityEngine.Transform through the using directive.
	/// </summary>
	public Transform Target1 { get { return ExposedVariables.Target1; } set { ExposedVariables.Target1 = value; } }

	void Awake()
	{
		useGUILayout = false;
		// The graph's Awake is called before SetParent hands it this GameObject.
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

/*
 * Wraps a Script_SYS00_01_Start graph object as a component and exposes nine of its fields: an
 * AnimationClip, a Transform, single GameObjects such as Player and Emitter, and the Dissable,
 * DissableHelpers and OpenDoor arrays. Every property reads and writes the graph's field, and
 * every Unity lifecycle callback is forwarded to the matching graph method.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS00_01_Start")]
public class Script_SYS00_01_Start_Component : uScriptCode
{
	public Script_SYS00_01_Start ExposedVariables = new Script_SYS00_01_Start( );

	public UnityEngine.AnimationClip Clip { get { return ExposedVariables.Clip; } set { ExposedVariables.Clip = value; } }
	public GameObject[] Dissable { get { return ExposedVariables.Dissable; } set { ExposedVariables.Dissable = value; } }
	public GameObject[] DissableHelpers { get { return ExposedVariables.DissableHelpers; } set { ExposedVariables.DissableHelpers = value; } }
	public GameObject DummyDoor1 { get { return ExposedVariables.DummyDoor1; } set { ExposedVariables.DummyDoor1 = value; } }
	public GameObject Emitter { get { return ExposedVariables.Emitter; } set { ExposedVariables.Emitter = value; } }
	public GameObject[] OpenDoor { get { return ExposedVariables.OpenDoor; } set { ExposedVariables.OpenDoor = value; } }
	public GameObject Player { get { return ExposedVariables.Player; } set { ExposedVariables.Player = value; } }
	public GameObject Player_Position_Object { get { return ExposedVariables.Player_Position_Object; } set { ExposedVariables.Player_Position_Object = value; } }
	/// <summary>
	/// Target1 is typed as a Transform rather than a GameObject, so it takes a component reference.
	/// </summary>
	public UnityEngine.Transform Target1 { get { return ExposedVariables.Target1; } set { ExposedVariables.Target1 = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// An exact string comparison decides compatibility: "1.CMR" passes, and any other Version
		// value, including a differently cased one, fails.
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

/*
 * Hosts a Script_DAY03_01_Start graph object as a component, surfacing its Alarm clip,
 * FirstSpawner object and the openDoor, secondWave and soundEmitor arrays through properties that
 * read and write the graph's own fields. Unity messages from Awake through OnDestroy are relayed
 * to the graph, with Awake first running its setup and then the version check.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY03_01_Start")]
public class Script_DAY03_01_Start_Component : uScriptCode
{
	public Script_DAY03_01_Start ExposedVariables = new Script_DAY03_01_Start( );

	/// <summary>
	/// One AudioClip and one single FirstSpawner reference sit beside three GameObject arrays; each
	/// property type must match the graph field it forwards.
	/// </summary>
	public AudioClip Alarm { get { return ExposedVariables.Alarm; } set { ExposedVariables.Alarm = value; } }
	public GameObject FirstSpawner { get { return ExposedVariables.FirstSpawner; } set { ExposedVariables.FirstSpawner = value; } }
	public GameObject[] openDoor { get { return ExposedVariables.openDoor; } set { ExposedVariables.openDoor = value; } }
	public GameObject[] secondWave { get { return ExposedVariables.secondWave; } set { ExposedVariables.secondWave = value; } }
	public GameObject[] soundEmitor { get { return ExposedVariables.soundEmitor; } set { ExposedVariables.soundEmitor = value; } }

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

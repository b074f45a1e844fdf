/*
 * Hosts the AW00_01 graph as a component and passes Unity's lifecycle calls on to the graph in
 * ExposedVariables. Its properties read and write the graph's AnimClip, spawner objects,
 * EntityToDisable and Scripts arrays, Look object, SoundEmitter, SetPlayerHP number and Trigger.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW00_01")]
public class Script_AW00_01_Component : uScriptCode
{
	public Script_AW00_01 ExposedVariables = new Script_AW00_01( );

	public AnimationClip AnimClip { get { return ExposedVariables.AnimClip; } set { ExposedVariables.AnimClip = value; } }
	public GameObject AnimSoundParticleSpawner { get { return ExposedVariables.AnimSoundParticleSpawner; } set { ExposedVariables.AnimSoundParticleSpawner = value; } }
	public GameObject AnimSoundParticleSpawnerPos { get { return ExposedVariables.AnimSoundParticleSpawnerPos; } set { ExposedVariables.AnimSoundParticleSpawnerPos = value; } }
	public GameObject[] EntityToDisable { get { return ExposedVariables.EntityToDisable; } set { ExposedVariables.EntityToDisable = value; } }
	public GameObject Look { get { return ExposedVariables.Look; } set { ExposedVariables.Look = value; } }
	public GameObject[] Scripts { get { return ExposedVariables.Scripts; } set { ExposedVariables.Scripts = value; } }
	public GameObject SoundEmitter { get { return ExposedVariables.SoundEmitter; } set { ExposedVariables.SoundEmitter = value; } }
	public float SetPlayerHP { get { return ExposedVariables.SetPlayerHP; } set { ExposedVariables.SetPlayerHP = value; } }
	public GameObject Trigger { get { return ExposedVariables.Trigger; } set { ExposedVariables.Trigger = value; } }

	void Awake()
	{
		// OnGUI layout is switched off for this component.
		useGUILayout = false;
		// Graph Awake and SetParent run before the version check, so the graph is set up even when
		// the check then fails.
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			// On a mismatch the graph reference is dropped and the editor paused.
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

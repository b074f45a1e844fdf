/*
 * Hosts a Script_AW01_05 graph and exposes eight of its fields, a mix of GameObjects, a
 * OneShotMonoBehaviour and an AudioClip, as component properties. Each property is pass-through
 * with no storage of its own, and each lifecycle method just calls the graph's method of the same
 * name.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_05")]
public class Script_AW01_05_Component : uScriptCode
{
	public Script_AW01_05 ExposedVariables = new Script_AW01_05( );

	public GameObject Door { get { return ExposedVariables.Door; } set { ExposedVariables.Door = value; } }
	public GameObject Door_to_Open { get { return ExposedVariables.Door_to_Open; } set { ExposedVariables.Door_to_Open = value; } }
	public GameObject Lift { get { return ExposedVariables.Lift; } set { ExposedVariables.Lift = value; } }
	/// <summary>
	/// Typed as OneShotMonoBehaviour rather than GameObject, so only a component of that type can
	/// be assigned.
	/// </summary>
	public OneShotMonoBehaviour LightREDVersion { get { return ExposedVariables.LightREDVersion; } set { ExposedVariables.LightREDVersion = value; } }
	public GameObject Main_Lift { get { return ExposedVariables.Main_Lift; } set { ExposedVariables.Main_Lift = value; } }
	public GameObject PowerOn { get { return ExposedVariables.PowerOn; } set { ExposedVariables.PowerOn = value; } }
	public AudioClip Sound { get { return ExposedVariables.Sound; } set { ExposedVariables.Sound = value; } }
	public GameObject SoundEmitter { get { return ExposedVariables.SoundEmitter; } set { ExposedVariables.SoundEmitter = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The comparison is an exact ordinal string match; any other runtime version string, even
		// one differing only in letter case, fails it.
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

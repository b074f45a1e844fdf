/*
 * Hosts the Script_AW01_08 graph, exposing an AnimationClip and two GameObjects from it, and
 * relays each Unity callback. A property set here writes straight into the graph, so changes made
 * at runtime take effect on the graph immediately.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_08")]
public class Script_AW01_08_Component : uScriptCode
{
	public Script_AW01_08 ExposedVariables = new Script_AW01_08( );

	/// <summary>
	/// The graph field receives the same AnimationClip asset reference.
	/// </summary>
	public AnimationClip Clip { get { return ExposedVariables.Clip; } set { ExposedVariables.Clip = value; } }
	public GameObject Spawner_Turret { get { return ExposedVariables.Spawner_Turret; } set { ExposedVariables.Spawner_Turret = value; } }
	public GameObject Turret_Door { get { return ExposedVariables.Turret_Door; } set { ExposedVariables.Turret_Door = value; } }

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

	/// <summary>
	/// Unity calls OnDisable before OnDestroy when an enabled object is destroyed.
	/// </summary>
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

/*
 * Runs a Script_AW02_05 graph inside a Unity component, exposing Door, HP_Script, Spawner and the
 * Particles array from it. Awake binds the graph to this GameObject before the runtime version is
 * checked, and later callbacks go straight through.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_05")]
public class Script_AW02_05_Component : uScriptCode
{
	public Script_AW02_05 ExposedVariables = new Script_AW02_05( );

	public GameObject Door { get { return ExposedVariables.Door; } set { ExposedVariables.Door = value; } }
	public GameObject HP_Script { get { return ExposedVariables.HP_Script; } set { ExposedVariables.HP_Script = value; } }
	public GameObject Spawner { get { return ExposedVariables.Spawner; } set { ExposedVariables.Spawner = value; } }
	/// <summary>
	/// Shares the array with the graph; assigning replaces the graph's array reference.
	/// </summary>
	public GameObject[] Particles { get { return ExposedVariables.Particles; } set { ExposedVariables.Particles = value; } }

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
	/// OnDisable is also called just before OnDestroy when an enabled object is destroyed.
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

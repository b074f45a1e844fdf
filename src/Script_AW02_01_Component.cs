/*
 * Drives a Script_AW02_01 graph from Unity callbacks and exposes one GameObject and three
 * GameObject arrays stored on that graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_01")]
public class Script_AW02_01_Component : uScriptCode
{
	public Script_AW02_01 ExposedVariables = new Script_AW02_01( );

	public UnityEngine.GameObject Trigger_Start { get { return ExposedVariables.Trigger_Start; } set { ExposedVariables.Trigger_Start = value; } }
	/// <summary>
	/// Disable, Enable and Turn_Off hand out the graph's arrays by reference; assigning a new array
	/// replaces the graph's reference rather than copying elements into it.
	/// </summary>
	public UnityEngine.GameObject[] Disable { get { return ExposedVariables.Disable; } set { ExposedVariables.Disable = value; } }
	public UnityEngine.GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public UnityEngine.GameObject[] Turn_Off { get { return ExposedVariables.Turn_Off; } set { ExposedVariables.Turn_Off = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// On a mismatch the error message appends the runtime's version string, so the log shows
		// which version was found.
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

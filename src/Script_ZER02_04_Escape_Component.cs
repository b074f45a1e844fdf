/*
 * Hosts a Script_ZER02_04_Escape graph object and relays each lifecycle message to it.
 * EnableSurvive and EnableSurviveScript give read and write access to the graph's GameObject
 * arrays by reference.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER02_04_Escape")]
public class Script_ZER02_04_Escape_Component : uScriptCode
{
	public Script_ZER02_04_Escape ExposedVariables = new Script_ZER02_04_Escape( );

	public UnityEngine.GameObject[] EnableSurvive { get { return ExposedVariables.EnableSurvive; } set { ExposedVariables.EnableSurvive = value; } }
	public UnityEngine.GameObject[] EnableSurviveScript { get { return ExposedVariables.EnableSurviveScript; } set { ExposedVariables.EnableSurviveScript = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// Awake and SetParent run before this comparison, so they take effect even when the
		// runtime version does not match. A mismatch then logs, nulls the graph and pauses the
		// editor.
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

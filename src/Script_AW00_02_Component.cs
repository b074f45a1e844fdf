/*
 * Wraps the AW00_02 graph. Its four properties forward Lift, ScriptNext, ScriptSpeech and Trigger
 * to the graph, and each Unity lifecycle method calls the graph's method of the same name.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW00_02")]
public class Script_AW00_02_Component : uScriptCode
{
	public Script_AW00_02 ExposedVariables = new Script_AW00_02( );

	public GameObject Lift { get { return ExposedVariables.Lift; } set { ExposedVariables.Lift = value; } }
	public GameObject ScriptNext { get { return ExposedVariables.ScriptNext; } set { ExposedVariables.ScriptNext = value; } }
	public GameObject ScriptSpeech { get { return ExposedVariables.ScriptSpeech; } set { ExposedVariables.ScriptSpeech = value; } }
	public GameObject Trigger { get { return ExposedVariables.Trigger; } set { ExposedVariables.Trigger = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The runtime's version string must equal the expected one; otherwise an error is logged,
		// ExposedVariables is set to null and the editor is paused.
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

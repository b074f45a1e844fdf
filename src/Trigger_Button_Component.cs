/*
 * Unity component wrapping a Trigger_Button graph. Its properties forward the button, trigger
 * area, on/off signal flags and toggle targets to ExposedVariables. Each Unity message calls the
 * graph method of the same name. Awake prepares and parents the graph, then checks the uScript
 * runtime version. On a mismatch it logs an error, drops the graph and pauses the editor.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Trigger_Button")]
public class Trigger_Button_Component : uScriptCode
{
	public Trigger_Button ExposedVariables = new Trigger_Button( );

	public GameObject Button { get { return ExposedVariables.Button; } set { ExposedVariables.Button = value; } }
	public GameObject TriggerArea { get { return ExposedVariables.TriggerArea; } set { ExposedVariables.TriggerArea = value; } }
	public System.Boolean SendSignalOFF { get { return ExposedVariables.SendSignalOFF; } set { ExposedVariables.SendSignalOFF = value; } }
	public System.Boolean SendSignalON { get { return ExposedVariables.SendSignalON; } set { ExposedVariables.SendSignalON = value; } }
	public GameObject[] TargetToToggle { get { return ExposedVariables.TargetToToggle; } set { ExposedVariables.TargetToToggle = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The runtime version must equal this fixed string exactly for the graph to be kept.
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

/*
 * Wraps the outside lift button graph as a component. Unity's Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy go straight to the graph, and the four properties pass Button, Lift,
 * LiftTarget and TriggerArea through to it.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Lift_Button_Outside")]
public class Lift_Button_Outside_Component : uScriptCode
{
	public Lift_Button_Outside ExposedVariables = new Lift_Button_Outside( );

	public GameObject Button { get { return ExposedVariables.Button; } set { ExposedVariables.Button = value; } }
	public GameObject Lift { get { return ExposedVariables.Lift; } set { ExposedVariables.Lift = value; } }
	public GameObject LiftTarget { get { return ExposedVariables.LiftTarget; } set { ExposedVariables.LiftTarget = value; } }
	public GameObject TriggerArea { get { return ExposedVariables.TriggerArea; } set { ExposedVariables.TriggerArea = value; } }

	void Awake()
	{
		// No OnGUI layout pass is needed for this component.
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// On a runtime version mismatch the error is logged and the graph reference is dropped.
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

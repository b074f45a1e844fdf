/*
 * Attaches a lift button graph to an object as a component. It forwards each Unity lifecycle call
 * to the graph held in ExposedVariables, and its properties read and write the graph's button,
 * lift, station and trigger objects.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Lift_Button_Inside")]
public class Lift_Button_Inside_Component : uScriptCode
{
	public Lift_Button_Inside ExposedVariables = new Lift_Button_Inside( );

	public UnityEngine.GameObject Button { get { return ExposedVariables.Button; } set { ExposedVariables.Button = value; } }
	public UnityEngine.GameObject Lift { get { return ExposedVariables.Lift; } set { ExposedVariables.Lift = value; } }
	public UnityEngine.GameObject Station1 { get { return ExposedVariables.Station1; } set { ExposedVariables.Station1 = value; } }
	public UnityEngine.GameObject Station2 { get { return ExposedVariables.Station2; } set { ExposedVariables.Station2 = value; } }
	public UnityEngine.GameObject TriggerArea { get { return ExposedVariables.TriggerArea; } set { ExposedVariables.TriggerArea = value; } }

	void Awake()
	{
		// Switches off the OnGUI layout pass for this component.
		useGUILayout = false;
		ExposedVariables.Awake( );
		// The graph's Awake runs before SetParent, and both run before the version check, so a
		// mismatch is caught only after the graph has initialised.
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			// Pauses the editor so the mismatch is seen at once.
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

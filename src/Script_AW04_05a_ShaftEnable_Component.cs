/*
 * Hosts one Script_AW04_05a_ShaftEnable graph object as a component; CloseDoor and EnableShaft
 * read and write that object's fields, and Awake, Start, OnEnable, OnDisable, Update and OnDestroy
 * each pass straight through to it.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW04_05a_ShaftEnable")]
public class Script_AW04_05a_ShaftEnable_Component : uScriptCode
{
	public Script_AW04_05a_ShaftEnable ExposedVariables = new Script_AW04_05a_ShaftEnable( );

	public GameObject CloseDoor { get { return ExposedVariables.CloseDoor; } set { ExposedVariables.CloseDoor = value; } }
	public GameObject EnableShaft { get { return ExposedVariables.EnableShaft; } set { ExposedVariables.EnableShaft = value; } }

	void Awake()
	{
		// Turning off useGUILayout lets Unity skip the GUI layout pass for this MonoBehaviour's
		// OnGUI calls.
		useGUILayout = false;
		ExposedVariables.Awake( );
		// SetParent follows the graph's own Awake, so the graph is handed its owning GameObject
		// only after its Awake has returned.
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

/*
 * Wraps one Script_AW04_05_Shaft graph object in a Unity component, routes the OpenDoor property
 * to that object's field, and forwards each Unity lifecycle callback to the matching method on it.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW04_05_Shaft")]
public class Script_AW04_05_Shaft_Component : uScriptCode
{
	public Script_AW04_05_Shaft ExposedVariables = new Script_AW04_05_Shaft( );

	public GameObject OpenDoor { get { return ExposedVariables.OpenDoor; } set { ExposedVariables.OpenDoor = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The version literal is compared only after the graph's Awake and SetParent have run, so
		// those two steps happen even on a mismatch.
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

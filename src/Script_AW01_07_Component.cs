/*
 * Unity component that owns a Script_AW01_07 graph, exposes three GameObject references from it
 * and relays every lifecycle callback.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_07")]
public class Script_AW01_07_Component : uScriptCode
{
	/// <summary>
	/// Created along with the component; all three properties below read and write fields on this
	/// instance.
	/// </summary>
	public Script_AW01_07 ExposedVariables = new Script_AW01_07( );

	public GameObject Script_Slo_Mo { get { return ExposedVariables.Script_Slo_Mo; } set { ExposedVariables.Script_Slo_Mo = value; } }
	public GameObject Trigger_Lift_Talk { get { return ExposedVariables.Trigger_Lift_Talk; } set { ExposedVariables.Trigger_Lift_Talk = value; } }
	public GameObject Turn_off_speech { get { return ExposedVariables.Turn_off_speech; } set { ExposedVariables.Turn_off_speech = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			// Debug.Break pauses the editor's play mode; ExposedVariables stays null after this
			// branch.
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

	/// <summary>
	/// Called once per frame by Unity; this is the graph's per-frame hook.
	/// </summary>
	void Update()
	{
		ExposedVariables.Update( );
	}

	void OnDestroy()
	{
		ExposedVariables.OnDestroy( );
	}
}

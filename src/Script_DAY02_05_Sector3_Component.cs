/*
 * Hosts one Script_DAY02_05_Sector3 graph instance and forwards each Unity lifecycle message
 * (Awake, Start, OnEnable, OnDisable, Update, OnDestroy) to it. It also exposes four of the
 * graph's fields as pass-through properties.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY02_05_Sector3")]
public class Script_DAY02_05_Sector3_Component : uScriptCode
{
	public Script_DAY02_05_Sector3 ExposedVariables = new Script_DAY02_05_Sector3( );

	public Script_DAY02_05_Sector3_Component()
	{
	}

	/// <summary>
	/// Each property reads and writes straight through to ExposedVariables, so the graph sees
	/// whatever arrays and clip are assigned here.
	/// </summary>
	public UnityEngine.GameObject[] Turn_on { get { return ExposedVariables.Turn_on; } set { ExposedVariables.Turn_on = value; } }
	public UnityEngine.GameObject[] EnableAndOpen { get { return ExposedVariables.EnableAndOpen; } set { ExposedVariables.EnableAndOpen = value; } }
	public UnityEngine.GameObject[] TurnOn { get { return ExposedVariables.TurnOn; } set { ExposedVariables.TurnOn = value; } }
	public UnityEngine.AnimationClip Door3 { get { return ExposedVariables.Door3; } set { ExposedVariables.Door3 = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The graph is tied to one runtime version string. On a mismatch the error is logged, the
		// graph reference is dropped and the editor is paused through Debug.Break.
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

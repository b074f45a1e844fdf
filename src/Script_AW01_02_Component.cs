/*
 * Wraps a Script_AW01_02 graph so it can be added from the component menu. Six properties read and
 * write the graph's fields directly, and every Unity callback is relayed to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_02")]
public class Script_AW01_02_Component : uScriptCode
{
	/// <summary>
	/// The single graph instance this component owns; every property below goes through it, so
	/// assigning a new instance changes what they all read and write.
	/// </summary>
	public Script_AW01_02 ExposedVariables = new Script_AW01_02( );

	public UnityEngine.AnimationClip Clip { get { return ExposedVariables.Clip; } set { ExposedVariables.Clip = value; } }
	public UnityEngine.GameObject Door_Cam_Start { get { return ExposedVariables.Door_Cam_Start; } set { ExposedVariables.Door_Cam_Start = value; } }
	public UnityEngine.GameObject Look { get { return ExposedVariables.Look; } set { ExposedVariables.Look = value; } }
	public UnityEngine.GameObject Spawner { get { return ExposedVariables.Spawner; } set { ExposedVariables.Spawner = value; } }
	public UnityEngine.GameObject Trigger { get { return ExposedVariables.Trigger; } set { ExposedVariables.Trigger = value; } }
	/// <summary>
	/// Returns the graph's own array reference rather than a copy, so changing an element here
	/// changes the graph's data too.
	/// </summary>
	public GameObject[] Turn_On_End { get { return ExposedVariables.Turn_On_End; } set { ExposedVariables.Turn_On_End = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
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

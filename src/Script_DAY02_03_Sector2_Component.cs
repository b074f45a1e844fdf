/*
 * Makes a Script_DAY02_03_Sector2 graph object usable as a component, exposing its EnableAndOpen
 * and Turn_on GameObject arrays and its Door2 AnimationClip through pass-through properties and
 * relaying each Unity lifecycle message to it; Awake also binds the graph to this GameObject and
 * checks runtime compatibility.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY02_03_Sector2")]
public class Script_DAY02_03_Sector2_Component : uScriptCode
{
	public Script_DAY02_03_Sector2 ExposedVariables = new Script_DAY02_03_Sector2( );

	public GameObject[] EnableAndOpen { get { return ExposedVariables.EnableAndOpen; } set { ExposedVariables.EnableAndOpen = value; } }
	/// <summary>
	/// Door2 holds an AnimationClip asset rather than a scene object; like the other properties it
	/// is read from and written to the graph object.
	/// </summary>
	public AnimationClip Door2 { get { return ExposedVariables.Door2; } set { ExposedVariables.Door2 = value; } }
	public GameObject[] Turn_on { get { return ExposedVariables.Turn_on; } set { ExposedVariables.Turn_on = value; } }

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

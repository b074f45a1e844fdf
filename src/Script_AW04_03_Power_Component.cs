/*
 * Component host for a Script_AW04_03_Power graph with four GameObject references, CheckDead1,
 * DisableTemp, Enable and EnableSpawner, all read and written on the graph itself; each Unity
 * lifecycle callback is forwarded to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW04_03_Power")]
public class Script_AW04_03_Power_Component : uScriptCode
{
	/// <summary>
	/// Created when the component is, and replaced with null if the version check in Awake fails.
	/// </summary>
	public Script_AW04_03_Power ExposedVariables = new Script_AW04_03_Power( );

	public GameObject CheckDead1 { get { return ExposedVariables.CheckDead1; } set { ExposedVariables.CheckDead1 = value; } }
	public GameObject DisableTemp { get { return ExposedVariables.DisableTemp; } set { ExposedVariables.DisableTemp = value; } }
	public GameObject Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public GameObject EnableSpawner { get { return ExposedVariables.EnableSpawner; } set { ExposedVariables.EnableSpawner = value; } }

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

	/// <summary>
	/// Can run several times as the object is toggled, unlike Awake and Start, which Unity calls
	/// once.
	/// </summary>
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

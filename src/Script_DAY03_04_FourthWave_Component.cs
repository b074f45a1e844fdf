/*
 * Wraps a Script_DAY03_04_FourthWave graph object, relaying its FourthSpawner reference and
 * FinalWave array through properties and forwarding each Unity lifecycle callback to the graph
 * method of the same name.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY03_04_FourthWave")]
public class Script_DAY03_04_FourthWave_Component : uScriptCode
{
	public Script_DAY03_04_FourthWave ExposedVariables = new Script_DAY03_04_FourthWave( );

	public GameObject FourthSpawner { get { return ExposedVariables.FourthSpawner; } set { ExposedVariables.FourthSpawner = value; } }
	public GameObject[] FinalWave { get { return ExposedVariables.FinalWave; } set { ExposedVariables.FinalWave = value; } }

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

	/// <summary>
	/// Unity calls Start once before the first Update of an enabled component, so the graph's Start
	/// precedes its first Update call from here.
	/// </summary>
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

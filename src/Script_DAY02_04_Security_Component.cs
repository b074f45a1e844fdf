/*
 * Holds a Script_DAY02_04_Security graph object and exposes its TurnOnButton and TurnOnTrigger
 * arrays as properties bound to that object's fields; every Unity callback the component receives
 * is handed on to the graph's matching method.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY02_04_Security")]
public class Script_DAY02_04_Security_Component : uScriptCode
{
	/// <summary>
	/// The graph object is created together with the component, so the properties below can be read
	/// and set before Awake runs.
	/// </summary>
	public Script_DAY02_04_Security ExposedVariables = new Script_DAY02_04_Security( );

	public GameObject[] TurnOnButton { get { return ExposedVariables.TurnOnButton; } set { ExposedVariables.TurnOnButton = value; } }
	public GameObject[] TurnOnTrigger { get { return ExposedVariables.TurnOnTrigger; } set { ExposedVariables.TurnOnTrigger = value; } }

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

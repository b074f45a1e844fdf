/*
 * Component wrapper for a Script_DAY02_06_End graph object, with OpenHackDoor and TurnOnButton
 * forwarded as array properties and the six lifecycle callbacks forwarded as plain calls; in Awake
 * the graph is initialised, given this GameObject as parent, and the runtime version is checked.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY02_06_End")]
public class Script_DAY02_06_End_Component : uScriptCode
{
	public Script_DAY02_06_End ExposedVariables = new Script_DAY02_06_End( );

	public GameObject[] OpenHackDoor { get { return ExposedVariables.OpenHackDoor; } set { ExposedVariables.OpenHackDoor = value; } }
	public GameObject[] TurnOnButton { get { return ExposedVariables.TurnOnButton; } set { ExposedVariables.TurnOnButton = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		if ( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			// Dropping the reference leaves the callbacks below with no graph object to call into.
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

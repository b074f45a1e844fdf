/*
 * Hosts a Script_DAY01_04_Terminal graph object as a component and exposes its three GameObject
 * array fields, Fight, TurnOn and WayBackClose, as properties whose getters and setters go
 * straight to the graph object, so the component itself stores none of them. Lifecycle callbacks
 * are relayed one to one.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY01_04_Terminal")]
public class Script_DAY01_04_Terminal_Component : uScriptCode
{
	public Script_DAY01_04_Terminal ExposedVariables = new Script_DAY01_04_Terminal( );

	public UnityEngine.GameObject[] Fight { get { return ExposedVariables.Fight; } set { ExposedVariables.Fight = value; } }
	public UnityEngine.GameObject[] TurnOn { get { return ExposedVariables.TurnOn; } set { ExposedVariables.TurnOn = value; } }
	public UnityEngine.GameObject[] WayBackClose { get { return ExposedVariables.WayBackClose; } set { ExposedVariables.WayBackClose = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// "1.CMR" is the version string this wrapper expects; any other value reported by
		// uScript_MasterComponent.Version counts as incompatible.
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

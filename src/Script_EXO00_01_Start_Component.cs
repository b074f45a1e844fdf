/*
 * Hosts a Script_EXO00_01_Start graph object with no exposed properties; the component only
 * initialises it, binds it to this GameObject, checks the runtime version in Awake and forwards
 * the remaining lifecycle callbacks to it.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_EXO00_01_Start")]
public class Script_EXO00_01_Start_Component : uScriptCode
{
	public Script_EXO00_01_Start ExposedVariables = new Script_EXO00_01_Start( );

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

	/// <summary>
	/// OnDestroy gives the graph a final call when this component or its GameObject is destroyed.
	/// </summary>
	void OnDestroy()
	{
		ExposedVariables.OnDestroy( );
	}
}

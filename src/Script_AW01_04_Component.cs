/*
 * Component shell for the Script_AW01_04 graph with no exposed properties; it only forwards Awake,
 * Start, OnEnable, OnDisable, Update and OnDestroy to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_04")]
public class Script_AW01_04_Component : uScriptCode
{
	public Script_AW01_04 ExposedVariables = new Script_AW01_04( );

	void Awake()
	{
		// Switches off Unity's GUILayout pass for this behaviour.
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

/*
 * Owns a Script_AW02_TurnOfSlow graph with no exposed fields and only passes Unity's lifecycle
 * callbacks through to it.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_TurnOfSlow")]
public class Script_AW02_TurnOfSlow_Component : uScriptCode
{
	public Script_AW02_TurnOfSlow ExposedVariables = new Script_AW02_TurnOfSlow( );

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		// Ties the graph to the GameObject carrying this component; this happens before the
		// version check.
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
		// Called every frame while enabled.
		ExposedVariables.Update( );
	}

	void OnDestroy()
	{
		ExposedVariables.OnDestroy( );
	}
}

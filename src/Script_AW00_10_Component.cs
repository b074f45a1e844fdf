/*
 * Hosts one Script_AW00_10 graph as a component, passing each Unity lifecycle callback straight to
 * the graph and exposing the graph's Toggle field as a property.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW00_10")]
public class Script_AW00_10_Component : uScriptCode
{
	public Script_AW00_10 ExposedVariables = new Script_AW00_10( );

	public GameObject Toggle { get { return ExposedVariables.Toggle; } set { ExposedVariables.Toggle = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The graph has already run Awake and SetParent by this point; a version mismatch logs an
		// error, drops the graph and pauses the editor.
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

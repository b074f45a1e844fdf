/*
 * Hosts the AW00_08 graph. Door and Door_Back pass straight to the graph's fields, and Unity's
 * Awake, Start, OnEnable, OnDisable, Update and OnDestroy call its matching methods.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW00_08")]
public class Script_AW00_08_Component : uScriptCode
{
	public Script_AW00_08 ExposedVariables = new Script_AW00_08( );

	public GameObject Door { get { return ExposedVariables.Door; } set { ExposedVariables.Door = value; } }
	public GameObject Door_Back { get { return ExposedVariables.Door_Back; } set { ExposedVariables.Door_Back = value; } }

	void Awake()
	{
		// No OnGUI layout pass is run for this component.
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// A version mismatch is caught only after the graph has been set up.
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

/*
 * Hosts a Script_AW02_02 graph as a component, exposing two trigger GameObjects, a Door and a
 * float HP_Limit, and passing each lifecycle callback to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_02")]
public class Script_AW02_02_Component : uScriptCode
{
	public Script_AW02_02 ExposedVariables = new Script_AW02_02( );

	public UnityEngine.GameObject Trigger01_Start { get { return ExposedVariables.Trigger01_Start; } set { ExposedVariables.Trigger01_Start = value; } }
	public UnityEngine.GameObject Trigger02_Start { get { return ExposedVariables.Trigger02_Start; } set { ExposedVariables.Trigger02_Start = value; } }
	public UnityEngine.GameObject Door { get { return ExposedVariables.Door; } set { ExposedVariables.Door = value; } }
	/// <summary>
	/// Reading returns a copy of the graph's current float, and writing updates the graph's field,
	/// not anything on this component.
	/// </summary>
	public float HP_Limit { get { return ExposedVariables.HP_Limit; } set { ExposedVariables.HP_Limit = value; } }

	void Awake()
	{
		// Set before anything else in Awake, so the GUILayout pass stays off for the whole life of
		// the component.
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

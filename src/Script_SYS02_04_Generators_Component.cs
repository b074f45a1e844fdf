/*
 * Wraps a Script_SYS02_04_Generators graph object as a component, exposing seven of its fields:
 * the Despawner, Position_Object, TriggerLeft and TriggerRight GameObjects and the DespawnLeft,
 * DespawnRight and Disable arrays. Getters and setters reach straight into the graph, and every
 * lifecycle callback Unity sends is relayed to it, with Awake also binding the graph to this
 * GameObject and checking the runtime version.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_04_Generators")]
public class Script_SYS02_04_Generators_Component : uScriptCode
{
	public Script_SYS02_04_Generators ExposedVariables = new Script_SYS02_04_Generators( );

	public GameObject Despawner { get { return ExposedVariables.Despawner; } set { ExposedVariables.Despawner = value; } }
	/// <summary>
	/// DespawnLeft and DespawnRight are separate fields on the graph, so each side has to be
	/// assigned on its own.
	/// </summary>
	public GameObject[] DespawnLeft { get { return ExposedVariables.DespawnLeft; } set { ExposedVariables.DespawnLeft = value; } }
	public GameObject[] DespawnRight { get { return ExposedVariables.DespawnRight; } set { ExposedVariables.DespawnRight = value; } }
	public GameObject Position_Object { get { return ExposedVariables.Position_Object; } set { ExposedVariables.Position_Object = value; } }
	public GameObject TriggerLeft { get { return ExposedVariables.TriggerLeft; } set { ExposedVariables.TriggerLeft = value; } }
	public GameObject TriggerRight { get { return ExposedVariables.TriggerRight; } set { ExposedVariables.TriggerRight = value; } }
	public GameObject[] Disable { get { return ExposedVariables.Disable; } set { ExposedVariables.Disable = value; } }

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

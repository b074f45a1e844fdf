/*
 * Hosts a Script_SYS02_02_Core graph object as a component; DummyDoor, Emitter and the Disable and
 * Enable arrays are exposed as properties backed by the graph's fields, and each Unity callback is
 * relayed to the graph.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_02_Core")]
public class Script_SYS02_02_Core_Component : uScriptCode
{
	/// <summary>
	/// This component replaces the instance only by setting it to null on a failed version check,
	/// so all its properties and callbacks share this one graph object.
	/// </summary>
	public Script_SYS02_02_Core ExposedVariables = new Script_SYS02_02_Core( );

	public GameObject DummyDoor { get { return ExposedVariables.DummyDoor; } set { ExposedVariables.DummyDoor = value; } }
	public GameObject Emitter { get { return ExposedVariables.Emitter; } set { ExposedVariables.Emitter = value; } }
	public GameObject[] Disable { get { return ExposedVariables.Disable; } set { ExposedVariables.Disable = value; } }
	public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }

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

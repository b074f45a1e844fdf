/*
 * Relays Unity callbacks to a Script_AW03_03_Strings graph and exposes seven of its fields: five
 * GameObject arrays and the single Player and SpawnZombiess references. Every property is a thin
 * accessor onto the graph, so setting one in the editor or from code changes the graph directly.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW03_03_Strings")]
public class Script_AW03_03_Strings_Component : uScriptCode
{
	public Script_AW03_03_Strings ExposedVariables = new Script_AW03_03_Strings( );

	/// <summary>
	/// Like Enable, EnableElevator, EnableTrigger and OpenDoor, this returns the graph's array
	/// reference, not a copy.
	/// </summary>
	public GameObject[] BlockDoor { get { return ExposedVariables.BlockDoor; } set { ExposedVariables.BlockDoor = value; } }
	public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public GameObject[] EnableElevator { get { return ExposedVariables.EnableElevator; } set { ExposedVariables.EnableElevator = value; } }
	public GameObject[] EnableTrigger { get { return ExposedVariables.EnableTrigger; } set { ExposedVariables.EnableTrigger = value; } }
	public GameObject Player { get { return ExposedVariables.Player; } set { ExposedVariables.Player = value; } }
	public GameObject[] OpenDoor { get { return ExposedVariables.OpenDoor; } set { ExposedVariables.OpenDoor = value; } }
	/// <summary>
	/// The name matches the graph field exactly; renaming one without the other breaks this
	/// accessor.
	/// </summary>
	public GameObject SpawnZombiess { get { return ExposedVariables.SpawnZombiess; } set { ExposedVariables.SpawnZombiess = value; } }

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

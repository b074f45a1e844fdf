/*
 * Hosts a Script_AW04_04_SecurityDoor graph, exposing six GameObject references from it,
 * DisableElevator, HideMiddle, SecurityDoor, ShowDown, TurnOnSecondFight and TurnOnSpawner, and
 * forwarding Unity's Awake, Start, OnEnable, OnDisable, Update and OnDestroy to the graph in the
 * order Unity calls them.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW04_04_SecurityDoor")]
public class Script_AW04_04_SecurityDoor_Component : uScriptCode
{
	public Script_AW04_04_SecurityDoor ExposedVariables = new Script_AW04_04_SecurityDoor( );

	/// <summary>
	/// Each accessor below is pass-through: nothing is cached here, so a read always reflects the
	/// graph's current field.
	/// </summary>
	public GameObject DisableElevator { get { return ExposedVariables.DisableElevator; } set { ExposedVariables.DisableElevator = value; } }
	public GameObject HideMiddle { get { return ExposedVariables.HideMiddle; } set { ExposedVariables.HideMiddle = value; } }
	public GameObject SecurityDoor { get { return ExposedVariables.SecurityDoor; } set { ExposedVariables.SecurityDoor = value; } }
	public GameObject ShowDown { get { return ExposedVariables.ShowDown; } set { ExposedVariables.ShowDown = value; } }
	public GameObject TurnOnSecondFight { get { return ExposedVariables.TurnOnSecondFight; } set { ExposedVariables.TurnOnSecondFight = value; } }
	public GameObject TurnOnSpawner { get { return ExposedVariables.TurnOnSpawner; } set { ExposedVariables.TurnOnSpawner = value; } }

	void Awake()
	{
		// Turns off the GUILayout pass for this behaviour before the graph is initialised.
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
	/// Unity calls this once, when the component or its GameObject is destroyed.
	/// </summary>
	void OnDestroy()
	{
		ExposedVariables.OnDestroy( );
	}
}

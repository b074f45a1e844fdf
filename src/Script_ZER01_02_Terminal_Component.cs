/*
 * Lets Unity drive a Script_ZER01_02_Terminal graph object by forwarding each lifecycle message to
 * it. Two properties expose single GameObject fields and two expose GameObject arrays; all four
 * read and write the graph's fields directly.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER01_02_Terminal")]
public class Script_ZER01_02_Terminal_Component : uScriptCode
{
	public Script_ZER01_02_Terminal ExposedVariables = new Script_ZER01_02_Terminal( );

	public GameObject EnableDoor { get { return ExposedVariables.EnableDoor; } set { ExposedVariables.EnableDoor = value; } }
	public GameObject TurnOnBattle { get { return ExposedVariables.TurnOnBattle; } set { ExposedVariables.TurnOnBattle = value; } }
	/// <summary>
	/// An array property: the getter returns the graph's own array, so changes to its elements are
	/// seen by the graph without any setter call.
	/// </summary>
	public GameObject[] FirstDespawner { get { return ExposedVariables.FirstDespawner; } set { ExposedVariables.FirstDespawner = value; } }
	public GameObject[] TurnOnSpawner { get { return ExposedVariables.TurnOnSpawner; } set { ExposedVariables.TurnOnSpawner = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// This check follows Awake and SetParent. A mismatch logs an error, nulls ExposedVariables
		// and pauses the editor.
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

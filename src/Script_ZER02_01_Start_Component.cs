/*
 * Hosts a Script_ZER02_01_Start graph object and forwards Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy to it. Its four GameObject-array properties read and write the graph's
 * arrays by reference, so changing an element through any of them changes what the graph sees.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER02_01_Start")]
public class Script_ZER02_01_Start_Component : uScriptCode
{
	public Script_ZER02_01_Start ExposedVariables = new Script_ZER02_01_Start( );

	public GameObject[] Disable { get { return ExposedVariables.Disable; } set { ExposedVariables.Disable = value; } }
	public GameObject[] TurnOff { get { return ExposedVariables.TurnOff; } set { ExposedVariables.TurnOff = value; } }
	public GameObject[] TurnOffBox { get { return ExposedVariables.TurnOffBox; } set { ExposedVariables.TurnOffBox = value; } }
	public GameObject[] TurnOnButton { get { return ExposedVariables.TurnOnButton; } set { ExposedVariables.TurnOnButton = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The graph's Awake and SetParent have already run at this point. If the versions differ,
		// the error is logged, the graph reference is cleared, and play pauses in the editor.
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

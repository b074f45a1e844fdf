/*
 * Relays Unity lifecycle callbacks to a Script_AW01_03 graph and exposes four GameObject arrays
 * held on it. Awake must run first: it calls the graph's Awake, binds the graph to this GameObject
 * with SetParent, then checks the runtime version.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_03")]
public class Script_AW01_03_Component : uScriptCode
{
	public Script_AW01_03 ExposedVariables = new Script_AW01_03( );

	/// <summary>
	/// Like the three arrays below, the getter hands back the graph's array itself, not a copy.
	/// </summary>
	public UnityEngine.GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
	public UnityEngine.GameObject[] Turn_On_End { get { return ExposedVariables.Turn_On_End; } set { ExposedVariables.Turn_On_End = value; } }
	public UnityEngine.GameObject[] Turn_On_SloMo { get { return ExposedVariables.Turn_On_SloMo; } set { ExposedVariables.Turn_On_SloMo = value; } }
	public UnityEngine.GameObject[] Turn_On_Start { get { return ExposedVariables.Turn_On_Start; } set { ExposedVariables.Turn_On_Start = value; } }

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

	/// <summary>
	/// Unity calls OnEnable before Start, so the graph sees OnEnable first.
	/// </summary>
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

/*
 * Unity component wrapping a ZenlalioSimpleTest graph. Its three properties forward an emitter
 * GameObject and two target transforms to ExposedVariables. Unity messages pass through to the
 * graph. Awake parents the graph and rejects it when the uScript runtime version differs from the
 * fixed string.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/ZenlalioSimpleTest")]
public class ZenlalioSimpleTest_Component : uScriptCode
{
	public ZenlalioSimpleTest ExposedVariables = new ZenlalioSimpleTest( );

	public GameObject Emitter { get { return ExposedVariables.Emitter; } set { ExposedVariables.Emitter = value; } }
	public UnityEngine.Transform Target1 { get { return ExposedVariables.Target1; } set { ExposedVariables.Target1 = value; } }
	public UnityEngine.Transform Target2 { get { return ExposedVariables.Target2; } set { ExposedVariables.Target2 = value; } }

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

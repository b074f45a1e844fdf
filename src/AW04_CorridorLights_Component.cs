/*
 * MonoBehaviour wrapper for a uScript graph. Each Unity event (Awake, Start, OnEnable, OnDisable,
 * Update, OnDestroy) is forwarded to the AW04_CorridorLights instance held in ExposedVariables.
 * That instance's five light effects, delay and GameObject array are exposed as properties that
 * read and write it directly.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/AW04_CorridorLights")]
public class AW04_CorridorLights_Component : uScriptCode
{
	public AW04_CorridorLights ExposedVariables = new AW04_CorridorLights( );

	public OneShotMonoBehaviour LightEffect1 { get { return ExposedVariables.LightEffect1; } set { ExposedVariables.LightEffect1 = value; } }
	public OneShotMonoBehaviour LightEffect2 { get { return ExposedVariables.LightEffect2; } set { ExposedVariables.LightEffect2 = value; } }
	public OneShotMonoBehaviour LightEffect3 { get { return ExposedVariables.LightEffect3; } set { ExposedVariables.LightEffect3 = value; } }
	public OneShotMonoBehaviour LightEffect4 { get { return ExposedVariables.LightEffect4; } set { ExposedVariables.LightEffect4 = value; } }
	public OneShotMonoBehaviour LightEffect5 { get { return ExposedVariables.LightEffect5; } set { ExposedVariables.LightEffect5 = value; } }
	public float Delaybetween { get { return ExposedVariables.Delaybetween; } set { ExposedVariables.Delaybetween = value; } }
	public UnityEngine.GameObject[] DisableEnable { get { return ExposedVariables.DisableEnable; } set { ExposedVariables.DisableEnable = value; } }

	void Awake()
	{
		useGUILayout = false;
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// A runtime whose version string differs from the one this code expects is rejected: the
		// error is logged, ExposedVariables is set to null and Debug.Break pauses play in the
		// editor.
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

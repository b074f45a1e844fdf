/*
 * Component that exposes a DisposeDeadBody2 instance to Unity. Each property reads and writes the
 * matching field of ExposedVariables. Each Unity lifecycle message, from Awake through OnDestroy,
 * is forwarded to the same-named method of that instance.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/DisposeDeadBody2")]
public class DisposeDeadBody2_Component : uScriptCode
{
	public DisposeDeadBody2 ExposedVariables = new DisposeDeadBody2( );

	public float DelayBeforeDissolve { get { return ExposedVariables.DelayBeforeDissolve; } set { ExposedVariables.DelayBeforeDissolve = value; } }
	public GameObject DeadDisposePrefab { get { return ExposedVariables.DeadDisposePrefab; } set { ExposedVariables.DeadDisposePrefab = value; } }
	public GameObject DeadDisposePrefabQuick { get { return ExposedVariables.DeadDisposePrefabQuick; } set { ExposedVariables.DeadDisposePrefabQuick = value; } }
	public Shader DisposeShaderHolders { get { return ExposedVariables.DisposeShaderHolders; } set { ExposedVariables.DisposeShaderHolders = value; } }
	public bool m_EmitParticles { get { return ExposedVariables.m_EmitParticles; } set { ExposedVariables.m_EmitParticles = value; } }
	public float DelayBeforeParticles { get { return ExposedVariables.DelayBeforeParticles; } set { ExposedVariables.DelayBeforeParticles = value; } }
	public float DelayBeforeSound { get { return ExposedVariables.DelayBeforeSound; } set { ExposedVariables.DelayBeforeSound = value; } }
	public AudioClip DissolveSound { get { return ExposedVariables.DissolveSound; } set { ExposedVariables.DissolveSound = value; } }
	public float Duration { get { return ExposedVariables.Duration; } set { ExposedVariables.Duration = value; } }
	public Texture DissolveTexture { get { return ExposedVariables.DissolveTexture; } set { ExposedVariables.DissolveTexture = value; } }
	public GameObject SpawnPrefabAtThis { get { return ExposedVariables.SpawnPrefabAtThis; } set { ExposedVariables.SpawnPrefabAtThis = value; } }

	void Awake()
	{
		// Turns off Unity's OnGUI layout pass for this component.
		useGUILayout = false;
		// The instance's Awake runs before SetParent hands it this component's GameObject.
		ExposedVariables.Awake( );
		ExposedVariables.SetParent( this.gameObject );
		// The runtime version must equal the exact string "1.CMR". On a mismatch, an error is
		// logged, ExposedVariables is cleared and Debug.Break pauses the editor.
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

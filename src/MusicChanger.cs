using UnityEngine;

/// <summary>
/// Changing the music for the scene
/// </summary>
public class MusicChanger : OneShotMonoBehaviour
{
	/// <summary>
	/// Background Sound type.
	/// </summary>
	public AudioManager.MusicType m_MusicType = AudioManager.MusicType.Ambient;
	
	/// <summary>
	/// Volume
	/// </summary>
	public float m_Volume = 1.0f;
	
	/// <summary>
	/// Delay for crossfading
	/// </summary>
	public float m_Delay = 1.0f;
		
	/// <summary>
	/// It is used when 'NeedDraw( )' function is overriden
	/// </summary>
	public bool m_DrawGizmo = true;
	
	protected Color	m_Color = new Color( 1.0f, 0.0f, 0.0f, 0.3f );
	
	void Awake( )
	{
		// Will save performance
		if( renderer != null )
		{
			// No longer need material
			renderer.enabled = false;
		}
		
		// Process only OneShot
		enabled = false;
	}
	
	/// <summary>
	/// OneShotMonoBehaviour
	/// </summary>
	public override void DoOneShot( )
	{
		MusicManager.PlayAmbientMusic( m_MusicType );
	}
}

using UnityEngine;

/// <summary>
/// Wake up ZombieEmitter on trigger.
/// </summary>
public class WakeUpZombie : OneShotMonoBehaviour
{
	public ZombieEmitter m_TargetEmitter;
	
	/// <summary>
	/// It is used when 'NeedDraw( )' function is overriden
	/// </summary>
	public bool m_DrawGizmo = true;
	
	protected Color	m_Color = new Color( 1.0f, 1.0f, 1.0f, 0.3f );
	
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
		if( m_TargetEmitter == null )
		{
			Debug.LogError( "Invalid target emitter!" );
			return;
		}
		
		// Wake up them all!
		m_TargetEmitter.SetSpawnedZombieState( HumanDefs.HumanState.Stand );
	}
}

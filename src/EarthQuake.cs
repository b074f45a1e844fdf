using System.Collections;
using UnityEngine;

/// <summary>
/// Earth quake with camera and movement effect(stumble effect)
/// </summary>
public class EarthQuake : OneShotMonoBehaviour
{
	/// <summary>
	/// Camera shaking
	/// </summary>
	public float m_CameraForce = 0.1f;
	
	/// <summary>
	/// Movement(stumble effect)
	/// </summary>
	public float m_MovementForce = 0.01f;
	
	/// <summary>
	/// How long
	/// </summary>
	public float m_ShakeDuration = 2.0f;
	
	void Awake( )
	{
		m_Player = GameObject.FindGameObjectWithTag( "Player" ).GetComponent<vp_FPSPlayer>( );
		m_Camera = GameObject.FindGameObjectWithTag( "MainCamera" ).GetComponent<vp_FPSCamera>( );
		
		// Sanity
		Checking.NullCheck( m_Player, "FPS Player", this );
		Checking.NullCheck( m_Camera, "FPS Camera", this );
	}
	
	void OnEnable( )
	{	
		// Loop
		StartCoroutine( Shake( 1.7014117e+38f, ++m_CoroutineID ) );
	}
	
	void OnDisable( )
	{
		m_Camera.StopEarthQuake( );
		
		// Temp
		m_CoroutineID ++;
	}
	
	/// <summary>
	/// OneShotMonoBehaviour
	/// </summary>
	public override void DoOneShot( )
	{
		StartCoroutine( Shake( m_ShakeDuration, ++m_CoroutineID ) );
	}
	
	IEnumerator Shake( float inDuration, int inCourutineID )
	{
		// Camera shaking
		m_Camera.DoEarthQuake( m_CameraForce, m_CameraForce, inDuration,
			1.0f,
			0.0f );
		
		float	 end_time = Time.time + inDuration;
				
		while( Time.time < end_time
			&& inCourutineID == m_CoroutineID )
		{
			float mute = Mathf.Min( end_time - Time.time, 1.0f );
			// Movement
			m_Player.Controller.AddForce( mute * Random.Range( -m_MovementForce, m_MovementForce ),
				0.0f, // No vertical force
				mute * Random.Range( -m_MovementForce, m_MovementForce ) );
			
			yield return new WaitForFixedUpdate( );
		}
		
		if( inCourutineID == m_CoroutineID )
			m_Camera.StopEarthQuake( );
	}
	
	/// <summary>
	/// There should be no fps player anywhere else!
	/// </summary>
	vp_FPSPlayer m_Player;
	
	/// <summary>
	/// This one is cached because there's only one in the game.
	/// </summary>
	vp_FPSCamera m_Camera;
	
	/// <summary>
	/// For Stopping Coroutine.
	/// </summary>
	int m_CoroutineID;
}

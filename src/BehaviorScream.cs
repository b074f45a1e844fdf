/*
 * Thin forwarder of scream requests and scream state to the AIController on the same GameObject;
 * every method is virtual so subclasses can replace it.
 */
using UnityEngine;

public class BehaviorScream : MonoBehaviour {
	protected AIController	m_AIController			= null;
	
	/// <summary>
	/// Returned unchanged by GetNextScreemTime; nothing here counts it down.
	/// </summary>
	public float			m_NextScreemTime		= 20f;
	
	//####################################################################################
	// CALLBACKS
	//####################################################################################
    protected virtual void Awake()
	{
		m_AIController	= this.GetComponent<AIController>();
	}
	
	//####################################################################################
	// INTERFACE
	//####################################################################################
	public virtual void ScreamAtTarget( Transform inTarget )
	{
		m_AIController.Scream( inTarget );
	}
	
	public virtual bool IsScreaming()
	{
		return m_AIController.IsScreaming;
	}
	
	public virtual float GetNextScreemTime()
	{
		return m_NextScreemTime;
	}
}

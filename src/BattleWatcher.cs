/*
 * Hides a set of objects once triggered and shows them again when the current battle ends. The
 * component stays disabled until DoOneShot enables it, and enabling subscribes it to
 * BattleManager.OnBattleEnd. At battle end it sends MESSAGE_ENABLE to the same objects and
 * disables itself, which unsubscribes it again.
 */
using UnityEngine;

public class BattleWatcher : OneShotMonoBehaviour 
{
	//
	public GameObject[] m_DisableObjects;
	public bool m_DrawGizmo = true;
	
	//-------------------------------------------------------------------------
	// monobehaviour
	//-------------------------------------------------------------------------
	private void Awake()
	{
		// Starting disabled keeps the handler off OnBattleEnd until the one-shot fires.
		enabled = false;
	}
	
	//-------------------------------------------------------------------------
	private void OnEnable()
	{
		BattleManager.OnBattleEnd += OnBattleEnd;
	}
	
	//-------------------------------------------------------------------------
	private void OnDisable()
	{
		BattleManager.OnBattleEnd -= OnBattleEnd;
	}
	
	//-------------------------------------------------------------------------
	public override void DoOneShot ()
	{
		enabled = true;
		
		uScriptAct_SendCustomEventToTarget message = new uScriptAct_SendCustomEventToTarget();
		message.SendCustomEvent("MESSAGE_DISABLE", m_DisableObjects, gameObject, true);	
	}
	
	//-------------------------------------------------------------------------
	private void OnBattleEnd()
	{
		// Disabling first removes the subscription, so a later battle end does nothing until
		// DoOneShot runs again.
		enabled = false;
		
		uScriptAct_SendCustomEventToTarget message = new uScriptAct_SendCustomEventToTarget();
		message.SendCustomEvent("MESSAGE_ENABLE", m_DisableObjects, gameObject, true);	
	}
}

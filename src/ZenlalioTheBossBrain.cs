/*
 * Boss brain that, while enabled, runs every PriorityBehaviorBase on its GameObject through a
 * PrioritySelector at a fixed interval. It reports its defeat to BattleManager once.
 */
using System.Collections;
using UnityEngine;

public class ZenlalioTheBossBrain : ZenlalioSimpleBrain
{
	public float m_ProcessInterval = 0.25f;

	private PrioritySelector m_PrioritySelector = new PrioritySelector();
	private int m_ProcessCoroutineID = 0;
	private bool m_IsDefeated = false;

	private void Start()
	{
		foreach (PriorityBehaviorBase behavior in GetComponents<PriorityBehaviorBase>())
		{
			m_PrioritySelector.RegisterObject(behavior);
		}
	}

	private void OnEnable()
	{
		GroupManager.Register(this, GroupManager.Side.Enemy, 100);
		BattleManager.Register(this);
		// Each enable starts a loop with a fresh ID. OnDisable's increment ends the old loop at
		// its next check.
		StartCoroutine(Process(++m_ProcessCoroutineID));
	}

	private void OnDisable()
	{
		m_ProcessCoroutineID++;
		GroupManager.Unregister(this);
		BattleManager.Unregister(this);
	}

	private IEnumerator Process(int inCoroutineID)
	{
		while (inCoroutineID == m_ProcessCoroutineID)
		{
			yield return new WaitForSeconds(m_ProcessInterval);
			m_PrioritySelector.Process();

			// m_IsDefeated is never cleared, so defeat is reported at most once per component,
			// even across re-enables.
			if (!m_IsDefeated && (GetHP() <= 1f || !IsActive()))
			{
				m_IsDefeated = true;
				BattleManager.NotifyDeath(this);
				BattleManager.Unregister(this);
				GroupManager.Unregister(this);
			}
		}
	}
}

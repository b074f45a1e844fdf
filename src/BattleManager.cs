/*
 * Keeps static lists of registered brains and spawners and turns changes in their count into
 * battle start, update and end events. A coroutine started in OnEnable polls the count every half
 * second while m_WantToRun is set. A battle starts when the count becomes positive and ends when
 * it drops back to zero, with IsBattleRunning holding that state between polls. All spawners
 * together count as a single combatant. NotifyDeath is the only event raised outside the poll, and
 * it fires at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BattleManager : MonoBehaviour 
{
	// delegates
	public delegate void OnBattleStartDelegate(int inCombatants);
	public delegate void OnBattleUpdateDelegate(int inCombatants);
	public delegate void OnDeathDelegate(int inCombatants, IBrain inBrain);
	public delegate void OnBattleEndDelegate();
	
	// events
	public static event OnBattleStartDelegate OnBattleStart;
	public static event OnBattleUpdateDelegate	OnBattleUpdate;
	public static event OnDeathDelegate OnDeath;
	public static event OnBattleEndDelegate OnBattleEnd;
	
	// state
	public static bool IsBattleRunning { get; set; }
	
	// brains
	private static List<IBrain> m_Agents = new List<IBrain>();
	/// <summary>
	/// Spawners are stored only so they can be counted; however many there are, they add one
	/// combatant in total.
	/// </summary>
	private static List<MonoBehaviour> m_Spawners = new List<MonoBehaviour>();
	
	//-------------------------------------------------------------------------
	// public helpers
	//-------------------------------------------------------------------------
	public static bool RegisterSpawner(MonoBehaviour inSpawner)
	{
		if(m_Spawners.Contains(inSpawner))
			return false;
		
		m_Spawners.Add(inSpawner);
		return true;
	}
	
	//-------------------------------------------------------------------------
	public static bool UnregisterSpawner(MonoBehaviour inSpawner)
	{
		return m_Spawners.Remove(inSpawner);
	}
	
	//-------------------------------------------------------------------------
	public static bool Register(IBrain inBrain)
	{
		if(m_Agents.Contains(inBrain))
			return false;
		
		m_Agents.Add(inBrain);
		return true;
	}
	
	//-------------------------------------------------------------------------
	public static bool Unregister(IBrain inBrain)
	{
		return m_Agents.Remove(inBrain);
	}
	
	//-------------------------------------------------------------------------
	public static void NotifyDeath(IBrain inBrain)
	{
		// notify
		if(OnDeath != null)
			OnDeath(GetCombatantsCount() - 1, inBrain);
	}
	
	//-------------------------------------------------------------------------
	public static int GetCombatantsCount()
	{
		// Example: 3 brains and 2 spawners give 3 + 1 = 4; 0 brains and 0 spawners give 0, which
		// ends a running battle on the next poll.
		return m_Agents.Count + (m_Spawners.Count > 0 ? 1 : 0);
	}
	
	//-------------------------------------------------------------------------
	// monobehaviour
	//-------------------------------------------------------------------------
	private bool m_WantToRun;
	private void OnEnable()
	{
		m_WantToRun = true;
		
		// The coroutine checks m_WantToRun once per pass, so OnDisable ends it at its next wake-up
		// and re-enabling starts a new one.
		StartCoroutine(ProcessChanges());
	}
	
	//-------------------------------------------------------------------------
	private void OnDisable()
	{
		m_WantToRun = false;
	}
	
	//-------------------------------------------------------------------------
	private void OnDestroy()
	{
		// The lists are static, so they are emptied here to keep registrations from carrying over
		// past this manager's lifetime.
		m_Agents.Clear();
		m_Spawners.Clear();
	}
	
	//-------------------------------------------------------------------------
	private IEnumerator ProcessChanges()
	{	
		int clear_counter = 0;
		// Starting at zero makes the first poll that sees any combatants also raise
		// OnBattleUpdate.
		int previous_combatants = 0;
		while(m_WantToRun)
		{
			int count = GetCombatantsCount();
			
			// battle started
			if(count > 0 && !IsBattleRunning)
			{
				IsBattleRunning = true;
				
				// notify
				if(OnBattleStart != null)
					OnBattleStart(count);
			}
			
			// battle ended
			else if(count == 0 && IsBattleRunning)
			{
				IsBattleRunning = false;
				
				// notify
				if(OnBattleEnd != null)
					OnBattleEnd();
			}
			
			// update
			if(count != previous_combatants && OnBattleUpdate != null)
			{
				// notify
				OnBattleUpdate(count);
			}
			
			// Stored after the comparison, so OnBattleUpdate fires once per change of count rather
			// than on every poll.
			previous_combatants = count;
			
			// clean up
			clear_counter ++;
			// The counter is incremented before the test, so pruning runs on every 21st poll,
			// roughly every 10.5 seconds.
			if(clear_counter > 20)
			{
				// Only brains are pruned; null spawner entries stay in the list and still count.
				m_Agents.RemoveAll(a => a == null);
				
				clear_counter = 0;
			}
			
			// Events can lag the actual change by up to half a second.
			yield return new WaitForSeconds(0.5f);
		}
	}
}

/*
 * Relays the battle manager's static start, update and end notifications as node events that carry
 * a combatant count. Handlers are added in OnEnable and removed in OnDisable. A disabled component
 * therefore receives nothing, and the static events hold no reference to it afterwards.
 */
#pragma warning disable 0219, 0162, 0414
using System;
using UnityEngine;

[NodePath("!Project-Z/Events")]
[FriendlyName("Battle State Changed Events","")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip ("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodeAuthor("Detox Studios LLC","http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
public class uScript_OnBattleStateChanged : uScriptEvent
{

    [FriendlyName("On Battle Start")]
    public event uScriptEventHandler BattleStart;

    [FriendlyName("On Battle update")]
    public event uScriptEventHandler BattleUpdate;

    [FriendlyName("On Battle Ended")]
    public event uScriptEventHandler BattleEnd;

	private void OnEnable()
	{
        BattleManager.OnBattleStart += this.OnBattleStart;
        BattleManager.OnBattleUpdate += this.OnBattleUpdate;
        BattleManager.OnBattleEnd += this.OnBattleEnd;
	}
	
	/// <summary>
	/// Must remove exactly the three handlers added in OnEnable. A missing removal would leave the
	/// static event calling this component after it is disabled or destroyed.
	/// </summary>
	private void OnDisable()
	{
        BattleManager.OnBattleStart -= this.OnBattleStart;
        BattleManager.OnBattleUpdate -= this.OnBattleUpdate;
        BattleManager.OnBattleEnd -= this.OnBattleEnd;
	}

    /// <summary>
    /// Start and update pass on the combatant count they receive. Nothing is raised when the
    /// matching node event has no subscribers.
    /// </summary>
    private void OnBattleStart(int inCombatants)
    {
        if(this.BattleStart != null)
            BattleStart(this, new uScript_OnBattleStateChanged.BattleEventArgs(inCombatants));
    }

    private void OnBattleUpdate(int inCombatants)
    {
        if(this.BattleUpdate != null)
            BattleUpdate(this, new uScript_OnBattleStateChanged.BattleEventArgs(inCombatants));
    }

    /// <summary>
    /// The end notification carries no count, so its payload always reports zero combatants.
    /// </summary>
    private void OnBattleEnd()
    {
        if(this.BattleEnd != null)
            BattleEnd(this, new uScript_OnBattleStateChanged.BattleEventArgs(0));
    }

    /// <summary>
    /// Read-only payload exposing the combatant count set at construction.
    /// </summary>
    public class BattleEventArgs : System.EventArgs
	{
        public BattleEventArgs(int inCombatants)
        {
            m_Combatants = inCombatants;
        }

        [SocketState(false, false)]
        [FriendlyName("Count", "Number of Combatants")]
		public int Combatants
		{
			get
			{
				return m_Combatants;
			}
		}
		private int m_Combatants = 0;
	}

	public delegate void uScriptEventHandler(object sender, BattleEventArgs args);
}

/*
 * Turns damage and destruction callbacks from a Destruction component into node events that carry
 * only the damage type's name. That component may sit on this object or on a child. Awake finds it
 * once, and OnEnable and OnDisable add and remove both handlers. Both steps are skipped when none
 * was found. Unity runs Awake before the first OnEnable, so the reference is in place before
 * subscribing.
 */
#pragma warning disable 0219, 0162, 0414
using System;
using UnityEngine;

[NodePath("!Project-Z/Events")]
[FriendlyName("Hit or Destruction Events","Fires an event signal when Instance takes damage or is destroyed.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip ("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodeAuthor("Detox Studios LLC","http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
public class uScript_OnHitOrDestroyed : uScriptEvent
{
    [FriendlyName("On Damage Received")]
    public event uScriptEventHandler DamageEvent;

    [FriendlyName("On Destroyed")]
    public event uScriptEventHandler DestroyedEvent;
    private Destruction m_Destruction = null;

    private void Awake()
    {
        // GetComponentInChildren also checks this GameObject itself. When nothing is found, an
        // error is logged and the node never fires.
        m_Destruction = gameObject.GetComponentInChildren<Destruction>();
        if (m_Destruction == null)
            Debug.LogError("[" + this.name + "]" + "Destruction is NULL");	
    }

	private void OnEnable()
	{
        if (m_Destruction)
        {
            m_Destruction.OnDamageReceivedEvent += this.OnDamageReceived;
            m_Destruction.OnDestructionEvent += this.OnDestruction;
        }
	}

	private void OnDisable()
	{
        if (m_Destruction)
        {
            m_Destruction.OnDamageReceivedEvent -= this.OnDamageReceived;
            m_Destruction.OnDestructionEvent -= this.OnDestruction;
        }
	}

    /// <summary>
    /// Ignores the amount, SP, HP and hit source arguments. Only the damage type's enum name, taken
    /// with ToString, reaches the graph, and the method always returns true.
    /// </summary>
    private bool OnDamageReceived(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
    {
        if(DamageEvent != null)
            DamageEvent(this, new uScript_OnHitOrDestroyed.DamageInfo(inDamageType.ToString()));

        return true;
    }

    private bool OnDestruction(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType)
    {
        if(DestroyedEvent != null)
            DestroyedEvent(this, new uScript_OnHitOrDestroyed.DamageInfo(inDamageType.ToString()));

        return true;
    }

    /// <summary>
    /// Read-only payload shared by both events, holding the damage type name.
    /// </summary>
    public class DamageInfo : System.EventArgs
	{
        public DamageInfo(string inType)
        {
            m_DamageType = inType;
        }

        [SocketState(false, false)]
        [FriendlyName("Damage Type", "")]
		public string DamageType
		{
			get
			{
				return m_DamageType;
			}
		}
		private string m_DamageType = null;
	}

	public delegate void uScriptEventHandler(object sender, DamageInfo args);
}

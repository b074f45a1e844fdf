/*
 * Death behavior at priority 1. It wants to run once the child Destruction's HP drops to 1 or
 * below. On Run it stops the current speech and sends a MESSAGE_ONESHOT custom event to each
 * listed object.
 */
using UnityEngine;

public class BehaviorDeath : PriorityBehaviorBase
{
    public GameObject[] m_SendOneShotOnDeath;

    protected Destruction m_Destruction;
    protected Invulnerable m_Invulnerable;

    public override int GetPriority()
    {
        return 1;
    }

    protected override void Awake()
    {
        base.Awake();
        m_Destruction = GetComponentInChildren<Destruction>();
        m_Invulnerable = GetComponent<Invulnerable>();
    }

    public override bool WantToRun()
    {
        return m_Destruction.ActualHP <= 1;
    }

    public override void Run()
    {
        base.Run();
        SpeechTable.StopActualSpeech();
        var event_data = new uScriptCustomEvent.CustomEventData("MESSAGE_ONESHOT", null, gameObject);
        foreach (var target in m_SendOneShotOnDeath)
        {
            // RequireReceiver makes Unity log an error for any target with no CustomEvent handler.
            target.SendMessage("CustomEvent", event_data, SendMessageOptions.RequireReceiver);
        }
    }
}

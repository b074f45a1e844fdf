/*
 * Base for scene objects that, when used outside combat, open a mini-game through InGameMenu 0.3
 * seconds later, passing the subclass's GetParameter string and its own success and failure
 * callbacks. m_Blocking stops a relaunch until one of those callbacks clears it; success also
 * marks the object solved, which hides it, and sends MESSAGE_ONESHOT to each object in
 * m_SendOneShotOnSuccess.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class InteractiveMiniGameBase : InteractiveUsableObject 
{
    public MiniGameBase.MiniGameType m_Type;
    public GameObject[] m_SendOneShotOnSuccess;
    
    protected bool m_Solved;
    
    protected bool m_Blocking;
    
    bool m_SpeechBlocked;

    protected abstract string GetParameter();
    
    protected override bool GetIsEnabled()
    {
        return BattleManager.GetCombatantsCount() == 0;
    }

    protected override bool GetIsVisible()
    {
        return !m_Solved;
    }

    protected override void Awake()
    {
        base.Awake();
    }
    
    protected override bool OnUse()
    {
        // During combat a speech plays, and m_SpeechBlocked keeps it from restarting on repeated
        // use until SpeechFinished clears the flag.
        if (!GetIsEnabled() && !m_SpeechBlocked)
        {
            SpeechTable.PlaySpeech("AWA00_000.S", null, SpeechFinished);
            m_SpeechBlocked = true;
        }

        if (m_Solved || m_Blocking || !GetIsEnabled())
        {
            return false;
        }

        m_Blocking = true;
        StartCoroutine(ShowMiniGame(0.3f));
        return base.OnUse();
    }

    IEnumerator ShowMiniGame(float inShowAfter)
    {
        yield return new WaitForSeconds(inShowAfter);
        InGameMenu.StartMiniGame(m_Type, OnSuccess, OnFailed, GetParameter());
    }
    
    protected virtual void OnSuccess(int outMoneyReward)
    {
        m_CoroutineID++;

        m_Solved = true;
        m_Blocking = false;

        uScriptCustomEvent.CustomEventData data = new uScriptCustomEvent.CustomEventData("MESSAGE_ONESHOT", null, gameObject);
        foreach (GameObject go in m_SendOneShotOnSuccess)
        {
            // RequireReceiver makes Unity log an error for any target that has no CustomEvent
            // method.
            go.SendMessage("CustomEvent", data, SendMessageOptions.RequireReceiver);
        }
    }

    protected virtual void OnFailed()
    {
        m_Blocking = false;
    }

    void SpeechFinished(string inSpeechID)
    {
        m_SpeechBlocked = false;
    }
}

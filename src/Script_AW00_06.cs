/*
 * Runs a short battle-driven sequence on the GameObject given to SetParent. When that object's
 * uScript_OnBattleStateChanged component raises BattleStart, one speech plays at once and a second
 * plays after a Delay node set to 7. When it raises BattleEnd, the parent object is turned off and
 * the object in the public Script field is turned on. SetParent must run before Start, because
 * Start copies the parent into owner_Connection_0, gets or adds the battle component there and
 * subscribes to it; OnEnable and OnDisable then re-subscribe and unsubscribe. Delay nodes advance
 * only when Update polls each node whose DrivenDelay flag is set.
 */
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName( "Untitled", "")]
[System.Serializable]
public class Script_AW00_06 : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. Start copies it into owner_Connection_0, which the battle
    /// subscriptions and toggle node 4 use as their object.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from Start or OnEnable until OnDisable. RegisterForUnityHooks attaches handlers only
    /// while it is false, and SyncUnityHooks also rebinds the owner while it is false.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// Toggle node 5 turns this object on at battle end. It is read afresh on each Relay_*_5 call,
    /// so reassigning it changes the target of the next call.
    /// </summary>
    public GameObject Script;
    /// <summary>
    /// Holds the value of Script from the last sync or node-5 call; it is only compared with Script
    /// and reassigned.
    /// </summary>
    private GameObject Script_previous;
    /// <summary>
    /// The object whose battle events drive this logic; null until SyncUnityHooks copies the parent
    /// into it.
    /// </summary>
    private GameObject owner_Connection_0 = default(GameObject);
    /// <summary>
    /// While true, Update calls Relay_DrivenDelay_2 every frame; Relay_In_2 sets it and the node's
    /// DrivenDelay result clears it. The flags for nodes 9 and 10 work the same way.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_2 = false;
    /// <summary>
    /// Null by default and never assigned in this class, so both speech nodes receive null as their
    /// play-from object.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(UnityEngine.GameObject);
    /// <summary>
    /// Filled through the out parameter of the speech node's In call.
    /// </summary>
    float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float) 0;
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
    float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float) 0;
    bool logic_uScriptAct_Delay_DrivenDelay_9 = false;
    bool logic_uScriptAct_Delay_DrivenDelay_10 = false;
    /// <summary>
    /// Receives e.Combatants from every battle event, so it holds the value from whichever event
    /// fired last.
    /// </summary>
    int event_UnityEngine_GameObject_Combatants_1 = (int) 0;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_2 = new uScriptAct_Delay( );
    /// <summary>
    /// Delay durations: 3 for node 2, 7 for node 9 (before speech 7), and 0.5 for node 10 (chained
    /// after node 2).
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_2 = (float) 3;
    System.Boolean logic_uScriptAct_Delay_Immediate_2 = (bool) true;
    /// <summary>
    /// The initial true is overwritten by the node's AfterDelay right after each In call, before it
    /// is tested.
    /// </summary>
    System.Boolean logic_uScriptAct_Delay_AfterDelay_2 = (bool) true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Replaced on each TurnOn, TurnOff or Toggle call with a one-element array that holds
    /// owner_Connection_0.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Passed as the second argument to every call on toggle node 4; node 5 uses its own copy, also
    /// true.
    /// </summary>
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new UnityEngine.GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech ID for node 7, which plays once Delay node 9 reports AfterDelay.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = (string) "AWA00_006.S";
    bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech ID for node 8, which plays as soon as BattleStart arrives.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = (string) "AWA00_012";
    bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_9 = (float) 7;
    System.Boolean logic_uScriptAct_Delay_Immediate_9 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_9 = (bool) true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_10 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_10 = (float) 0.5;
    System.Boolean logic_uScriptAct_Delay_Immediate_10 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_10 = (bool) true;
    
    
    public Script_AW00_06()
    {
    }
    
    /// <summary>
    /// Called from Start. When the connection is null or events are not yet registered, it re-reads
    /// the parent into owner_Connection_0, gets or adds uScript_OnBattleStateChanged on it, and
    /// attaches the three battle handlers. If the parent is still null, nothing is attached, and
    /// the next call retries because the connection stays null.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        
        if (Script_previous != Script || m_RegisteredForEvents == false)
        {
            Script_previous = Script;
        }
        if (null == owner_Connection_0 || m_RegisteredForEvents == false)
        {
            owner_Connection_0 = parentGameObject;
            if (null != owner_Connection_0)
            {
                uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>() ;
                if ( null == component )
                {
                    component = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>() ;
                }
                if ( null != component ) 
                {
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1) ;
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1) ;
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1) ;
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnEnable. Unlike SyncUnityHooks, it does not re-read the parent. It attaches
    /// handlers only when events are unregistered and owner_Connection_0 is already set, so if it
    /// runs before Start nothing is attached. After OnDisable it re-attaches to the same object.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        if (Script_previous != Script || m_RegisteredForEvents == false)
        {
            Script_previous = Script;
        }
        if (m_RegisteredForEvents == false)
        {
            if (null != owner_Connection_0)
            {
                uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>() ;
                if ( null == component )
                {
                    component = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>() ;
                }
                if ( null != component ) 
                {
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1) ;
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1) ;
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1) ;
                }
            }
        }
    }
    
    private void SyncEventListeners()
    {
    }
    
    
    
    
    /// <summary>
    /// Each -= builds a delegate for the same method on this instance, which C# treats as equal to
    /// the one added, so the matching subscription is removed. It only looks the component up and
    /// never adds one.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_0)
        {
            uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>() ;
            if ( null != component ) 
            {
                component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1) ;
                component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1) ;
                component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1) ;
            }
        }
    }
    
    /// <summary>
    /// Stores the parent and forwards it to all seven action nodes, so the Delay, toggle and speech
    /// nodes share one owner.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_Delay_uScriptAct_Delay_2.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_10.SetParent(g);
    }
    
    // Use this for initialization
    public void Awake()
    {
        // Wires the output events of the two toggle nodes and the two speech nodes to local
        // handlers; OnDestroy removes the same eight subscriptions.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_4 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_4 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_4 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_5 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_7 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_8 );
    }
    
    // Use this for initialization
    public void Start()
    {
        // The flag is set only after the sync, because SyncUnityHooks rebinds the owner only while
        // the flag is false or the owner is null.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        
        // Setting the flag after RegisterForUnityHooks means that call still sees it false and can
        // attach handlers.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable()
    {
        // Clearing the flag lets the next OnEnable attach handlers again.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    // Update is called once per frame
    public void Update()
    {
        this.SyncEventListeners();
        // A node is polled only while its flag is true, and the node's DrivenDelay return value
        // decides whether polling continues on later frames.
        if ( logic_uScriptAct_Delay_DrivenDelay_2 == true )
        {
            Relay_DrivenDelay_2();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_9 == true )
        {
            Relay_DrivenDelay_9();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_10 == true )
        {
            Relay_DrivenDelay_10();
        }
    }
    
    // Use this for destroy
    public void OnDestroy()
    {
        // Mirrors Awake subscription by subscription, using equal delegates so each handler added
        // there is removed.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_4 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_4 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_4 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_5 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_7 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_8 );
    }
    
    
    void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        // Stores the event's Combatants value before relaying; all three battle handlers share
        // this field.
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleStart_1();
    }
    
    void Instance_BattleUpdate_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleUpdate_1();
    }
    
    void Instance_BattleEnd_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleEnd_1();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
    {
        Relay_OnOut_4();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
    {
        Relay_OffOut_4();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
    {
        Relay_ToggleOut_4();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
    {
        Relay_OnOut_5();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
    {
        Relay_OffOut_5();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
    {
        Relay_ToggleOut_5();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }
    
    void Relay_BattleStart_1()
    {
        // Node 9 starts first, so if it reports AfterDelay at once, speech 7 begins before speech
        // 8. Otherwise speech 8 plays now and speech 7 follows on the poll of node 9 that reports
        // AfterDelay.
        Relay_In_9();
        Relay_In_8();
    }
    
    void Relay_BattleUpdate_1()
    {
    }
    
    void Relay_BattleEnd_1()
    {
        // Turns off owner_Connection_0 through node 4, then turns on the Script object through
        // node 5.
        Relay_TurnOff_4();
        Relay_TurnOn_5();
    }
    
    void Relay_In_2()
    {
        // Starts node 2 with duration 3 and marks it for polling. If the node already reports
        // AfterDelay, it chains straight into node 10's 0.5 delay.
        logic_uScriptAct_Delay_uScriptAct_Delay_2.In( logic_uScriptAct_Delay_Duration_2 );
        logic_uScriptAct_Delay_DrivenDelay_2 = true;
        logic_uScriptAct_Delay_AfterDelay_2 = logic_uScriptAct_Delay_uScriptAct_Delay_2.AfterDelay;
        if ( logic_uScriptAct_Delay_AfterDelay_2 == true )
        {
            Relay_In_10();
        }
    }
    
    void Relay_DrivenDelay_2()
    {
        // The poll result is stored back into the flag, so once DrivenDelay returns false Update
        // stops calling this method. Node 10 starts only on a poll that returns true while
        // AfterDelay is set.
        logic_uScriptAct_Delay_DrivenDelay_2 = logic_uScriptAct_Delay_uScriptAct_Delay_2.DrivenDelay();
        if ( true == logic_uScriptAct_Delay_DrivenDelay_2 )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_2.AfterDelay == true )
            {
                Relay_In_10();
            }
        }
    }
    
    void Relay_OnOut_4()
    {
    }
    
    void Relay_OffOut_4()
    {
    }
    
    void Relay_ToggleOut_4()
    {
    }
    
    void Relay_TurnOn_4()
    {
        // Builds a fresh target array from owner_Connection_0 on every call, so the toggle acts on
        // the current connection rather than a cached array.
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    
    void Relay_TurnOff_4()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    
    void Relay_Toggle_4()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    
    void Relay_OnOut_5()
    {
    }
    
    void Relay_OffOut_5()
    {
    }
    
    void Relay_ToggleOut_5()
    {
    }
    
    void Relay_TurnOn_5()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        // Refreshes Script_previous, then targets the current Script value; if Script is null, the
        // array holds one null element.
        if (Script_previous != Script || m_RegisteredForEvents == false)
        {
            Script_previous = Script;
        }
        
        list.Add(Script);
        logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
    }
    
    void Relay_TurnOff_5()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if (Script_previous != Script || m_RegisteredForEvents == false)
        {
            Script_previous = Script;
        }
        
        list.Add(Script);
        logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
    }
    
    void Relay_Toggle_5()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if (Script_previous != Script || m_RegisteredForEvents == false)
        {
            Script_previous = Script;
        }
        
        list.Add(Script);
        logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
    }
    
    void Relay_FinishedPlaying_7()
    {
    }
    
    void Relay_In_7()
    {
        // Passes speech 7's ID and the play-from object, which is null here, and receives the
        // speech duration through the out field.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In( logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7 );
    }
    
    void Relay_FinishedPlaying_8()
    {
    }
    
    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In( logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8 );
    }
    
    void Relay_In_9()
    {
        // Starts node 9 with duration 7. AfterDelay is checked at once, so a node that completes
        // immediately still triggers speech 7 without waiting for Update.
        logic_uScriptAct_Delay_uScriptAct_Delay_9.In( logic_uScriptAct_Delay_Duration_9 );
        logic_uScriptAct_Delay_DrivenDelay_9 = true;
        logic_uScriptAct_Delay_AfterDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;
        if ( logic_uScriptAct_Delay_AfterDelay_9 == true )
        {
            Relay_In_7();
        }
    }
    
    void Relay_DrivenDelay_9()
    {
        // Same polling rule as node 2: the flag takes the DrivenDelay result, and speech 7 starts
        // on a true poll while AfterDelay is set.
        logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
        if ( true == logic_uScriptAct_Delay_DrivenDelay_9 )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true )
            {
                Relay_In_7();
            }
        }
    }
    
    void Relay_In_10()
    {
        // Starts node 10 with duration 0.5 and marks it for Update polling; no action is chained
        // after this node.
        logic_uScriptAct_Delay_uScriptAct_Delay_10.In( logic_uScriptAct_Delay_Duration_10 );
        logic_uScriptAct_Delay_DrivenDelay_10 = true;
    }
    
    void Relay_DrivenDelay_10()
    {
        // Polling stops once DrivenDelay returns false, because the result is written back into
        // the flag that Update checks.
        logic_uScriptAct_Delay_DrivenDelay_10 = logic_uScriptAct_Delay_uScriptAct_Delay_10.DrivenDelay();
        if ( true == logic_uScriptAct_Delay_DrivenDelay_10 )
        {
        }
    }
}

/*
 * Runs a scripted sequence on the GameObject handed to SetParent. Start and OnEnable attach a
 * trigger/behavior component and a battle-state component to that owner, and their events reach
 * the Instance_ handlers, which forward to Relay_ methods that call uScript action nodes held in
 * fields. Entering the trigger disables objects, starts the WakeUp cutscene, turns objects off,
 * starts the first voice line and drives the _15 bullet-time node. The end of a battle starts a
 * second chain that shows a hint, updates an objective, turns on TurnOn and turns off the owner.
 * Each voice line starts the next through the FinishedPlaying events hooked in Awake, so lines
 * play one after another, never together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW03_01_Start : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_3, the object whose
    /// trigger and battle events drive the whole sequence.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true by Start and OnEnable and false by OnDisable. RegisterForUnityHooks attaches
    /// listeners only while it is false, and every TurnOn_previous check refreshes its value
    /// whenever it is false.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Receives the disable behavior event, children included, when the trigger is entered. Each
    /// send copies it into a new array, so the Inspector array itself is never handed to the node.
    /// </summary>
    public GameObject[] Disable = new GameObject[]{};
    /// <summary>
    /// The single object switched on at the very end of the battle-end chain. A null value still
    /// goes into the one-item target list.
    /// </summary>
    public GameObject TurnOn;
    /// <summary>
    /// Holds the last TurnOn value seen by the sync checks; every check simply overwrites it with
    /// the current TurnOn.
    /// </summary>
    private GameObject TurnOn_previous;
    /// <summary>
    /// Turned off as a group on trigger entry, with DeactivateChildren false.
    /// </summary>
    public GameObject[] TurnOff = new GameObject[]{};
    /// <summary>
    /// Clip loaded into the cutscene node's input right before each Activate or Deactivate call.
    /// </summary>
    public AnimationClip WakeUp;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective passed to UpdateObjective.In, together with the InProgress state below, once the
    /// last battle-end line finishes.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW03_P_Obj1;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
    bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Second line of the trigger-entry chain. It starts when speech node _19 finishes, and its own
    /// end starts node _6.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "AWA03_001.W";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_2;
    bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Replaced by a fresh copy of Disable every time a send relay runs; an empty Disable gives an
    /// empty array here.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[] {};
    /// <summary>
    /// True, so every send relay asks the node to deliver its event to the targets' children as
    /// well.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Third line of the trigger-entry chain; its end starts node _7.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA03_001";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_6;
    bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Last line of the trigger-entry chain; its FinishedPlaying relay calls nothing, so the chain
    /// stops here.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA03_002.W";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_7;
    bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// First line after a battle ends; its end starts node _11.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA03_003";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_10;
    bool logic_uScriptAct_PlaySpeech_Out_10 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Its end starts node _12, enables bullet-time node _22 and shows the on-screen message, all
    /// in the same call.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_11 = "AWA03_003.W";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_11;
    bool logic_uScriptAct_PlaySpeech_Out_11 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Last line of the battle-end chain. Its end updates the objective, turns on TurnOn and turns
    /// off the owner.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_12 = "AWA03_004";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_12;
    bool logic_uScriptAct_PlaySpeech_Out_12 = true;
    uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13 = new uScriptAct_Cutscene( );
    AnimationClip logic_uScriptAct_Cutscene_AnimationClip_13;
    bool logic_uScriptAct_Cutscene_Out_13 = true;
    uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15 = new uScriptAct_BulletTime( );
    /// <summary>
    /// Passed unchanged to every call on node _15. Trigger entry calls Activate and then Disable
    /// with this same value.
    /// </summary>
    float logic_uScriptAct_BulletTime_Duration_15 = (float)10000;
    bool logic_uScriptAct_BulletTime_Out_15 = true;
    /// <summary>
    /// The owner object. It is filled from parentGameObject in SyncUnityHooks. If it stays null, no
    /// listeners are ever attached and neither chain can start.
    /// </summary>
    GameObject owner_Connection_3;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_16 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_18 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_18 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_18 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// First line of the trigger-entry chain, started directly on entry. Its end starts node _2,
    /// giving the order _19, _2, _6, _7.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_19 = "AWA03_001.S";
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_19;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_19;
    bool logic_uScriptAct_PlaySpeech_Out_19 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_20 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_20 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_20 = true;
    uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_22 = new uScriptAct_BulletTime( );
    /// <summary>
    /// Never assigned, so every call on node _22 receives the float default of 0.
    /// </summary>
    float logic_uScriptAct_BulletTime_Duration_22;
    bool logic_uScriptAct_BulletTime_Out_22 = true;
    uScriptAct_DisplayMessage logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_23 = new uScriptAct_DisplayMessage( );
    string logic_uScriptAct_DisplayMessage_inSpeechID_23 = "AWA03_001.T";
    MessageManager.Widget logic_uScriptAct_DisplayMessage_TargetWidget_23 = global::MessageManager.Widget.SpeciaAbililty;
    /// <summary>
    /// Start and stop offsets are equal, so the message node gets the same relative screen position
    /// for both ends.
    /// </summary>
    Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_23 = new Vector3( (float)0, (float)0.05, (float)0 );
    Vector3 logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_23 = new Vector3( (float)0, (float)0.05, (float)0 );
    /// <summary>
    /// Passed as the duration of the message shown after the second battle-end line.
    /// </summary>
    float logic_uScriptAct_DisplayMessage_Duration_23 = (float)6;
    bool logic_uScriptAct_DisplayMessage_Out_23 = true;
    /// <summary>
    /// Copied to the behavior component's TimesToTrigger every time listeners are attached, before
    /// the handlers are added.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    /// <summary>
    /// Overwritten with the event's GameObject by every behavior-component handler, just before it
    /// relays.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_1;
    /// <summary>
    /// Overwritten with the combatant count carried by every battle-state event, just before it
    /// relays.
    /// </summary>
    int event_UnityEngine_GameObject_Combatants_9 = (int)0;
    /// <summary>
    /// Called once, from Start. It differs from RegisterForUnityHooks by also running when
    /// owner_Connection_3 is null. On the first frame OnEnable runs before Start and finds no
    /// owner, so it attaches nothing. Start then copies parentGameObject into the owner and
    /// attaches the listeners here, even though the flag is already true.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        // Keeps TurnOn_previous equal to TurnOn; on the first run the flag is still false, so it
        // is always refreshed then.
        if ( (UnityEngine.Object)((GameObject)(TurnOn_previous)) != (UnityEngine.Object)(TurnOn) || m_RegisteredForEvents == false )
        {
            this.TurnOn_previous = TurnOn;
        }

        // Runs while no owner is known or before the first registration. Once an owner is set and
        // the flag is true, this block is skipped.
        if ( (UnityEngine.Object)((GameObject)(null)) == (UnityEngine.Object)(this.owner_Connection_3) || m_RegisteredForEvents == false )
        {
            owner_Connection_3 = parentGameObject;
            if ( (UnityEngine.Object)((GameObject)(null)) != (UnityEngine.Object)(this.owner_Connection_3) )
            {
                // Reuses an existing component if the owner has one and adds one otherwise, so
                // later lookups find the same component.
                uScript_BehaviorCustom component44 = (uScript_BehaviorCustom)owner_Connection_3.GetComponent( typeof( uScript_BehaviorCustom ) );
                if ( (UnityEngine.Object)(component44) == null )
                {
                    component44 = (uScript_BehaviorCustom)owner_Connection_3.AddComponent( typeof( uScript_BehaviorCustom ) );
                }
                if ( (UnityEngine.Object)(component44) != null )
                {
                    component44.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                // This second lookup returns the component fetched or added just above.
                // TimesToTrigger and all eight handlers therefore sit on one instance, which is
                // the instance UnregisterEventListeners later finds.
                uScript_BehaviorCustom component29 = (uScript_BehaviorCustom)owner_Connection_3.GetComponent( typeof( uScript_BehaviorCustom ) );
                if ( (UnityEngine.Object)(component29) == null )
                {
                    component29 = (uScript_BehaviorCustom)owner_Connection_3.AddComponent( typeof( uScript_BehaviorCustom ) );
                }
                if ( (UnityEngine.Object)(component29) != null )
                {
                    // Handlers are added with +=. Only one subscription exists at a time because
                    // OnDisable removes them before the flag is cleared. RegisterForUnityHooks
                    // then adds them again only after that.
                    component29.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                    component29.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                    component29.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                    component29.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                    component29.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                    component29.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                    component29.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                    component29.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
                }

                // Same get-or-add step for the battle-state component; its BattleEnd event starts
                // the second speech chain.
                uScript_OnBattleStateChanged component11 = (uScript_OnBattleStateChanged)owner_Connection_3.GetComponent( typeof( uScript_OnBattleStateChanged ) );
                if ( (UnityEngine.Object)(component11) == null )
                {
                    component11 = (uScript_OnBattleStateChanged)owner_Connection_3.AddComponent( typeof( uScript_OnBattleStateChanged ) );
                }
                if ( (UnityEngine.Object)(component11) != null )
                {
                    component11.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_9 );
                    component11.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_9 );
                    component11.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_9 );
                }
            }
        }
    }
    /// <summary>
    /// Called from OnEnable. It attaches the same listeners as SyncUnityHooks, but only when the
    /// flag is false and an owner is already known. That is true when the script is re-enabled
    /// after OnDisable. On the very first OnEnable the owner is still null, so nothing is attached
    /// and Start does the work.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        // Same TurnOn_previous refresh as in SyncUnityHooks, done before any listeners are
        // touched.
        if ( (UnityEngine.Object)((GameObject)(TurnOn_previous)) != (UnityEngine.Object)(TurnOn) || m_RegisteredForEvents == false )
        {
            this.TurnOn_previous = TurnOn;
        }

        if ( m_RegisteredForEvents == false )
        {
            if ( (UnityEngine.Object)((GameObject)(null)) != (UnityEngine.Object)(this.owner_Connection_3) )
            {
                uScript_BehaviorCustom component44 = (uScript_BehaviorCustom)owner_Connection_3.GetComponent( typeof( uScript_BehaviorCustom ) );
                if ( (UnityEngine.Object)(component44) == null )
                {
                    component44 = (uScript_BehaviorCustom)owner_Connection_3.AddComponent( typeof( uScript_BehaviorCustom ) );
                }
                if ( (UnityEngine.Object)(component44) != null )
                {
                    component44.TimesToTrigger = this.event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                uScript_BehaviorCustom component29 = (uScript_BehaviorCustom)owner_Connection_3.GetComponent( typeof( uScript_BehaviorCustom ) );
                if ( (UnityEngine.Object)(component29) == null )
                {
                    component29 = (uScript_BehaviorCustom)owner_Connection_3.AddComponent( typeof( uScript_BehaviorCustom ) );
                }
                if ( (UnityEngine.Object)(component29) != null )
                {
                    component29.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                    component29.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                    component29.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                    component29.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                    component29.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                    component29.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                    component29.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                    component29.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
                }
                uScript_OnBattleStateChanged component11 = (uScript_OnBattleStateChanged)owner_Connection_3.GetComponent( typeof( uScript_OnBattleStateChanged ) );
                if ( (UnityEngine.Object)(component11) == null )
                {
                    component11 = (uScript_OnBattleStateChanged)owner_Connection_3.AddComponent( typeof( uScript_OnBattleStateChanged ) );
                }
                if ( (UnityEngine.Object)(component11) != null )
                {
                    component11.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_9 );
                    component11.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_9 );
                    component11.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_9 );
                }
            }
        }
    }
    /// <summary>
    /// Has an empty body; Update and both hook methods call it anyway.
    /// </summary>
    void SyncEventListeners()
    {
    }
    /// <summary>
    /// Removes the handlers the hook methods added. It does nothing if no owner was ever set and
    /// skips whichever component is missing. A delegate built from the same method on this instance
    /// matches the one added earlier, so the new delegate instances here remove the originals.
    /// </summary>
    void UnregisterEventListeners()
    {
        if ( null != owner_Connection_3 )
        {
            uScript_BehaviorCustom component44 = (uScript_BehaviorCustom)owner_Connection_3.GetComponent( typeof( uScript_BehaviorCustom ) );
            if ( null != component44 )
            {
                component44.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_1 );
                component44.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_1 );
                component44.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_1 );
                component44.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_1 );
                component44.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_1 );
                component44.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_1 );
                component44.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_1 );
                component44.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_1 );
            }
            uScript_OnBattleStateChanged component11 = (uScript_OnBattleStateChanged)owner_Connection_3.GetComponent( typeof( uScript_OnBattleStateChanged ) );
            if ( null != component11 )
            {
                component11.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_9 );
                component11.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_9 );
                component11.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_9 );
            }
        }
    }
    /// <summary>
    /// Stores the owner and passes the same object to every action node. It has to run before
    /// Start, because that is where the owner is copied and the trigger and battle hooks are
    /// attached.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.SetParent(g);
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.SetParent(g);
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_22.SetParent(g);
        logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_23.SetParent(g);}
    /// <summary>
    /// Connects each node's completion event to this graph's relays, which is what chains the
    /// speeches. These links persist across disable and enable and are removed only in OnDestroy.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12_FinishedPlaying;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying += logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13_FinishedPlaying;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_OnOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_OffOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_ToggleOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_OnOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_OffOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_ToggleOut;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying += logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19_FinishedPlaying;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OnOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_OnOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OffOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_OffOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.ToggleOut += logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_ToggleOut;
    }
    /// <summary>
    /// The flag is set after SyncUnityHooks, so the checks inside it still see false on this first
    /// run.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Setting the flag after RegisterForUnityHooks lets that call see false after an OnDisable and
    /// reattach the listeners.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Removing the handlers before clearing the flag keeps the next OnEnable from adding a second
    /// copy of each.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Calls the empty SyncEventListeners every frame.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    /// <summary>
    /// Undoes every subscription made in Awake, in the same order.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11_FinishedPlaying;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12_FinishedPlaying;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying -= logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13_FinishedPlaying;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_OnOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_OffOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_ToggleOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_OnOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_OffOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_ToggleOut;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.FinishedPlaying -= logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19_FinishedPlaying;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OnOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_OnOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.OffOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_OffOut;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.ToggleOut -= logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_ToggleOut;
    }
    /// <summary>
    /// Each behavior-component handler records the event's GameObject first and then relays, so the
    /// value is in place before the relay runs.
    /// </summary>
    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageOn_1( );
    }
    void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageOff_1( );
    }
    void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageToggle_1( );
    }
    void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnMessageOneShot_1( );
    }
    /// <summary>
    /// The only behavior event that leads anywhere: it starts the trigger-entry sequence through
    /// Relay_OnTriggerEnter_1.
    /// </summary>
    void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnTriggerEnter_1( );
    }
    void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnTriggerLeave_1( );
    }
    void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnEnable_1( );
    }
    void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = (GameObject)e.GameObject;
        Relay_OnDisable_1( );
    }
    /// <summary>
    /// Each battle-state handler stores the combatant count and then relays. Only BattleEnd leads
    /// to further steps.
    /// </summary>
    void Instance_BattleStart_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_9 = (int)e.Combatants;
        Relay_BattleStart_9( );
    }
    void Instance_BattleUpdate_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_9 = (int)e.Combatants;
        Relay_BattleUpdate_9( );
    }
    void Instance_BattleEnd_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_9 = (int)e.Combatants;
        Relay_BattleEnd_9( );
    }
    /// <summary>
    /// Node completion handlers only forward to the matching Relay_ method; the chain logic lives
    /// in those relays.
    /// </summary>
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_2( );
    }
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_6( );
    }
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_7( );
    }
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_10( );
    }
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_11( );
    }
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_12( );
    }
    void logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_13( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_OnOut(object o, EventArgs e)
    {
        Relay_OnOut_16( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_OffOut(object o, EventArgs e)
    {
        Relay_OffOut_16( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16_ToggleOut(object o, EventArgs e)
    {
        Relay_ToggleOut_16( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_OnOut(object o, EventArgs e)
    {
        Relay_OnOut_18( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_OffOut(object o, EventArgs e)
    {
        Relay_OffOut_18( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18_ToggleOut(object o, EventArgs e)
    {
        Relay_ToggleOut_18( );
    }
    void logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19_FinishedPlaying(object o, EventArgs e)
    {
        Relay_FinishedPlaying_19( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_OnOut(object o, EventArgs e)
    {
        Relay_OnOut_20( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_OffOut(object o, EventArgs e)
    {
        Relay_OffOut_20( );
    }
    void logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20_ToggleOut(object o, EventArgs e)
    {
        Relay_ToggleOut_20( );
    }
    /// <summary>
    /// Reached only from the end of speech node _12. It marks AW03_P_Obj1 as InProgress, with the
    /// third flag set to true.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }
    /// <summary>
    /// Behavior events other than trigger entry are received but lead to no node.
    /// </summary>
    void Relay_OnMessageOn_1()
    {
    }
    void Relay_OnMessageOff_1()
    {
    }
    void Relay_OnMessageToggle_1()
    {
    }
    void Relay_OnMessageOneShot_1()
    {
    }
    /// <summary>
    /// Runs its steps in this order within one call: the disable event to Disable, the WakeUp
    /// cutscene, TurnOff switched off, speech _19 started, then bullet-time Activate followed at
    /// once by Disable with the same duration. Only speech _19 continues the chain, because the
    /// cutscene's completion relay is empty. Each trigger entry the component reports repeats the
    /// whole list, including restarting speech _19.
    /// </summary>
    void Relay_OnTriggerEnter_1()
    {
        Relay_SendMessageDisableEvent_4();
        Relay_Activate_13();
        Relay_TurnOff_20();
        Relay_In_19();
        Relay_Activate_15();
        Relay_Disable_15();
    }
    void Relay_OnTriggerLeave_1()
    {
    }
    void Relay_OnEnable_1()
    {
    }
    void Relay_OnDisable_1()
    {
    }
    /// <summary>
    /// Links the chain _2 to _6; together with the relays for _19 and _6 it gives the order _19,
    /// _2, _6, _7.
    /// </summary>
    void Relay_FinishedPlaying_2()
    {
        Relay_In_6();
    }
    /// <summary>
    /// Speech duration comes back through the out field and is stored without being read elsewhere
    /// in this graph.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }
    /// <summary>
    /// Every send relay builds a new array from Disable, stores it in the target field and passes
    /// it to the node with the children flag. The disable variant is the one trigger entry calls.
    /// </summary>
    void Relay_SendMessageOnEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    void Relay_SendMessageOffEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    void Relay_SendMessageToggleEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    void Relay_SendMessageOneShotEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    void Relay_SendMessageTriggerEnterEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    void Relay_SendMessageTriggerLeaveEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    void Relay_SendMessageEnableEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    /// <summary>
    /// Called first on trigger entry, so the Disable objects get their event before the cutscene
    /// and speech begin.
    /// </summary>
    void Relay_SendMessageDisableEvent_4()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
    }
    /// <summary>
    /// Starts the last line of the trigger-entry chain.
    /// </summary>
    void Relay_FinishedPlaying_6()
    {
        Relay_In_7();
    }
    void Relay_In_6()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }
    /// <summary>
    /// Empty, so the trigger-entry chain ends with line _7.
    /// </summary>
    void Relay_FinishedPlaying_7()
    {
    }
    void Relay_In_7()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }
    /// <summary>
    /// Battle start and update events lead to no node.
    /// </summary>
    void Relay_BattleStart_9()
    {
    }
    void Relay_BattleUpdate_9()
    {
    }
    /// <summary>
    /// Starts speech _10 and deactivates bullet-time node _22 in the same call. The rest of this
    /// chain waits on speech completions.
    /// </summary>
    void Relay_BattleEnd_9()
    {
        Relay_In_10();
        Relay_Deactivate_22();
    }
    /// <summary>
    /// Moves the battle-end chain from line _10 to line _11.
    /// </summary>
    void Relay_FinishedPlaying_10()
    {
        Relay_In_11();
    }
    void Relay_In_10()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
    }
    /// <summary>
    /// Runs three steps together: speech _12 starts, node _22 is enabled with duration 0, and the
    /// message appears. The message does not wait for speech _12 to end.
    /// </summary>
    void Relay_FinishedPlaying_11()
    {
        Relay_In_12();
        Relay_Enable_22();
        Relay_In_23();
    }
    void Relay_In_11()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
    }
    /// <summary>
    /// Last step of the battle-end chain. The objective update and TurnOn are issued before the
    /// owner is turned off within this same call.
    /// </summary>
    void Relay_FinishedPlaying_12()
    {
        Relay_In_0();
        Relay_TurnOn_16();
        Relay_TurnOff_18();
    }
    void Relay_In_12()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In(logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12);
    }
    void Relay_FinishedPlaying_13()
    {
    }
    /// <summary>
    /// Reloads the clip from WakeUp on every call, so a WakeUp changed in the Inspector is picked
    /// up on the next trigger entry.
    /// </summary>
    void Relay_Activate_13()
    {
        logic_uScriptAct_Cutscene_AnimationClip_13 = WakeUp;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Activate(logic_uScriptAct_Cutscene_AnimationClip_13);
    }
    /// <summary>
    /// Also reloads the clip from WakeUp before calling the node, matching Activate.
    /// </summary>
    void Relay_Deactivate_13()
    {
        logic_uScriptAct_Cutscene_AnimationClip_13 = WakeUp;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_13);
    }
    /// <summary>
    /// All four node-_15 relays pass the same duration field; trigger entry uses Activate and then
    /// Disable.
    /// </summary>
    void Relay_Activate_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Activate(logic_uScriptAct_BulletTime_Duration_15);
    }
    void Relay_Deactivate_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Deactivate(logic_uScriptAct_BulletTime_Duration_15);
    }
    void Relay_Enable_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Enable(logic_uScriptAct_BulletTime_Duration_15);
    }
    void Relay_Disable_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Disable(logic_uScriptAct_BulletTime_Duration_15);
    }
    /// <summary>
    /// Node _16's output events lead to no further step.
    /// </summary>
    void Relay_OnOut_16()
    {
    }
    void Relay_OffOut_16()
    {
    }
    void Relay_ToggleOut_16()
    {
    }
    /// <summary>
    /// Refreshes TurnOn_previous first, then wraps the single TurnOn object in a one-item array for
    /// the node.
    /// </summary>
    void Relay_TurnOn_16()
    {
        List<GameObject> list = new List<GameObject>();
        if ( (UnityEngine.Object)((GameObject)(TurnOn_previous)) != (UnityEngine.Object)(TurnOn) || m_RegisteredForEvents == false )
        {
            this.TurnOn_previous = TurnOn;
        }
        list.Add(TurnOn);
        logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
    }
    /// <summary>
    /// Builds the same one-item TurnOn array as TurnOn_16, but asks the node to turn it off.
    /// </summary>
    void Relay_TurnOff_16()
    {
        List<GameObject> list = new List<GameObject>();
        if ( (UnityEngine.Object)((GameObject)(TurnOn_previous)) != (UnityEngine.Object)(TurnOn) || m_RegisteredForEvents == false )
        {
            this.TurnOn_previous = TurnOn;
        }
        list.Add(TurnOn);
        logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
    }
    void Relay_Toggle_16()
    {
        List<GameObject> list = new List<GameObject>();
        if ( (UnityEngine.Object)((GameObject)(TurnOn_previous)) != (UnityEngine.Object)(TurnOn) || m_RegisteredForEvents == false )
        {
            this.TurnOn_previous = TurnOn;
        }
        list.Add(TurnOn);
        logic_uScriptAct_ToggleGameObject_Target_16 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
    }
    void Relay_OnOut_18()
    {
    }
    void Relay_OffOut_18()
    {
    }
    void Relay_ToggleOut_18()
    {
    }
    /// <summary>
    /// Targets owner_Connection_3, the object whose trigger started the sequence. If the owner is
    /// null, the list holds one null entry.
    /// </summary>
    void Relay_TurnOn_18()
    {
        List<GameObject> list = new List<GameObject>();
        list.Add(owner_Connection_3);
        logic_uScriptAct_ToggleGameObject_Target_18 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOn(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }
    /// <summary>
    /// Reached from the end of speech _12, so the owner is switched off only after the last
    /// battle-end line.
    /// </summary>
    void Relay_TurnOff_18()
    {
        List<GameObject> list = new List<GameObject>();
        list.Add(owner_Connection_3);
        logic_uScriptAct_ToggleGameObject_Target_18 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOff(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }
    void Relay_Toggle_18()
    {
        List<GameObject> list = new List<GameObject>();
        list.Add(owner_Connection_3);
        logic_uScriptAct_ToggleGameObject_Target_18 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Toggle(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }
    /// <summary>
    /// Starts speech _2 once the first trigger-entry line ends.
    /// </summary>
    void Relay_FinishedPlaying_19()
    {
        Relay_In_2();
    }
    /// <summary>
    /// Speech _19 plays from the inPlayFrom_19 field, which is never assigned in this graph.
    /// </summary>
    void Relay_In_19()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_19.In(logic_uScriptAct_PlaySpeech_inSpeechID_19, logic_uScriptAct_PlaySpeech_inPlayFrom_19, out logic_uScriptAct_PlaySpeech_SpeechDuration_19);
    }
    void Relay_OnOut_20()
    {
    }
    void Relay_OffOut_20()
    {
    }
    void Relay_ToggleOut_20()
    {
    }
    /// <summary>
    /// The node-_20 relays copy the TurnOff Inspector array into a fresh target array before each
    /// call.
    /// </summary>
    void Relay_TurnOn_20()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_20 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.TurnOn(logic_uScriptAct_ToggleGameObject_Target_20, logic_uScriptAct_ToggleGameObject_DeactivateChildren_20);
    }
    /// <summary>
    /// Called on trigger entry; an empty TurnOff array makes an empty target list.
    /// </summary>
    void Relay_TurnOff_20()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_20 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.TurnOff(logic_uScriptAct_ToggleGameObject_Target_20, logic_uScriptAct_ToggleGameObject_DeactivateChildren_20);
    }
    void Relay_Toggle_20()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_20 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_20.Toggle(logic_uScriptAct_ToggleGameObject_Target_20, logic_uScriptAct_ToggleGameObject_DeactivateChildren_20);
    }
    /// <summary>
    /// All node-_22 relays pass the default duration of 0. BattleEnd uses Deactivate, and the end
    /// of speech _11 uses Enable.
    /// </summary>
    void Relay_Activate_22()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_22.Activate(logic_uScriptAct_BulletTime_Duration_22);
    }
    void Relay_Deactivate_22()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_22.Deactivate(logic_uScriptAct_BulletTime_Duration_22);
    }
    void Relay_Enable_22()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_22.Enable(logic_uScriptAct_BulletTime_Duration_22);
    }
    void Relay_Disable_22()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_22.Disable(logic_uScriptAct_BulletTime_Duration_22);
    }
    /// <summary>
    /// Shows the message on the MessageManager widget named in the field, with equal start and stop
    /// offsets and the duration of 6. It is called from the end of speech _11.
    /// </summary>
    void Relay_In_23()
    {
        logic_uScriptAct_DisplayMessage_uScriptAct_DisplayMessage_23.In(logic_uScriptAct_DisplayMessage_inSpeechID_23, logic_uScriptAct_DisplayMessage_TargetWidget_23, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStart_23, logic_uScriptAct_DisplayMessage_RelativeScreenOffsetStop_23, logic_uScriptAct_DisplayMessage_Duration_23);
    }
}

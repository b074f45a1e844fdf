/*
 * Runs a fixed sequence on one spawned zombie. After a delay it takes the first object from
 * Emitter and finds that object's animation object. It then moves the zombie to Target1, plays the
 * sp_scream-normal_a animation, moves it to Target2, waits again and despawns through Emitter.
 * Each step is a uScript node instance held in a field; the Relay_ methods fill node inputs from
 * shared locals and call the next Relay_ when a node reports Out or AfterDelay or raises a finish
 * event. The chain starts from the uScriptStart event of a uScript_Global on
 * uScript_MasterComponent.LatestMaster, so listeners must be subscribed before that event fires.
 * The delays and the animation node advance only because Update pumps them every frame.
 */
using UnityEngine;
using System;

/// <summary>
/// Holds one instance of each graph node plus its input and output fields. Field initialisers
/// create the nodes before SetParent or Awake touch them.
/// </summary>
[Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class ZenlalioSimpleTest : uScriptLogic
{
    private GameObject parentGameObject;
    /// <summary>
    /// Every node field is listed here, so each node receives the same host object.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
      parentGameObject = g; 
      this.logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_1.SetParent(g);
      this.logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_6.SetParent(g);
      this.logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
      this.logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_8.SetParent(g);
      this.logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_9.SetParent(g);
      this.logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.SetParent(g);
      this.logic_uScriptAct_Despawn_uScriptAct_Despawn_13.SetParent(g);
      this.logic_uScriptAct_Delay_uScriptAct_Delay_29.SetParent(g);
    }
    
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start has run, and false again after OnDisable. While false,
    /// SyncEventListeners subscribes again and every _previous check copies the current value.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Emitter is both the source of the zombie and the argument to the final despawn. Target1 and
    /// Target2 are the two move destinations, visited in that order.
    /// </summary>
    public GameObject Emitter;
    private GameObject Emitter_previous;
    /// <summary>
    /// Shared between relays: Relay_Get_8 writes local_Zombie, and both moves and GetAnimObject
    /// read it. Relay_Get_9 writes local_AnimObject, and the animation node reads it.
    /// </summary>
    private GameObject local_AnimObject_UnityEngine_GameObject = default(GameObject);
    private GameObject local_AnimObject_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_Zombie_UnityEngine_GameObject = default(GameObject);
    private GameObject local_Zombie_UnityEngine_GameObject_previous = default(GameObject);
    public UnityEngine.Transform Target1;
    public UnityEngine.Transform Target2;
    
    /// <summary>
    /// Moves the zombie to Target1; its FinishedOut event starts the scream.
    /// </summary>
    uScriptAct_ScriptMove logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_1 = new uScriptAct_ScriptMove( );
    bool logic_uScriptAct_ScriptMove_Out_1 = true;

    /// <summary>
    /// Moves the zombie to Target2 after the scream; its FinishedOut event starts the closing
    /// delay.
    /// </summary>
    uScriptAct_ScriptMove logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_6 = new uScriptAct_ScriptMove( );
    bool logic_uScriptAct_ScriptMove_Out_6 = true;

    /// <summary>
    /// The first wait, with Duration 2, before a zombie is taken from the emitter; Update advances
    /// it through DrivenDelay.
    /// </summary>
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_7 = (float)2;
    System.Boolean logic_uScriptAct_Delay_Immediate_7 = (bool)true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_7 = (bool)true;

    /// <summary>
    /// Outputs FirstSpawned and AllSpawned for the given emitter; the sequence reads FirstSpawned.
    /// </summary>
    uScriptAct_GetFromEmitter logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_8 = new uScriptAct_GetFromEmitter( );
    bool logic_uScriptAct_GetFromEmitter_Out_8 = true;

    uScriptAct_GetAnimObject logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_9 = new uScriptAct_GetAnimObject( );
    bool logic_uScriptAct_GetAnimObject_Out_9 = true;

    /// <summary>
    /// Crossfades the named clip at speed factor 1 with a fade length of 0.3 on layer 0, without
    /// stopping other animations; Target is rebuilt on each In call.
    /// </summary>
    uScriptAct_PlayAnimationCrossFading logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12 = new uScriptAct_PlayAnimationCrossFading( );
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimationCrossFading_Target_12 = new UnityEngine.GameObject[] {};
    System.String logic_uScriptAct_PlayAnimationCrossFading_Animation_12 = "sp_scream-normal_a";
    System.Single logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_12 = (float)1f;
    System.Single logic_uScriptAct_PlayAnimationCrossFading_FadeLength_12 = (float)0.3;
    System.Single logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_12 = (float)0f;
    UnityEngine.WrapMode logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_12 = UnityEngine.WrapMode.Default;
    System.Boolean logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_12 = (bool)false;
    System.Int32 logic_uScriptAct_PlayAnimationCrossFading_Layer_12 = (int)0;
    bool logic_uScriptAct_PlayAnimationCrossFading_Out_12 = true;

    uScriptAct_Despawn logic_uScriptAct_Despawn_uScriptAct_Despawn_13 = new uScriptAct_Despawn( );
    bool logic_uScriptAct_Despawn_Out_13 = true;

    /// <summary>
    /// The second wait, with Duration 2, between reaching Target2 and the despawn.
    /// </summary>
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_29 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_29 = (float)2;
    System.Boolean logic_uScriptAct_Delay_Immediate_29 = (bool)true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_29 = (bool)true;
    UnityEngine.GameObject logic_uScriptAct_ScriptMove_Zombie_1;
    UnityEngine.Transform logic_uScriptAct_ScriptMove_Target_1;
    UnityEngine.GameObject logic_uScriptAct_ScriptMove_Zombie_6;
    UnityEngine.Transform logic_uScriptAct_ScriptMove_Target_6;
    /// <summary>
    /// True while Update is polling delay 7. Relay_In_7 sets it, and each DrivenDelay() result
    /// replaces it, so polling stops once the node returns false.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_7 = false;
    UnityEngine.GameObject logic_uScriptAct_GetFromEmitter_Emitter_8;
    UnityEngine.GameObject logic_uScriptAct_GetFromEmitter_FirstSpawned_8;
    UnityEngine.GameObject[] logic_uScriptAct_GetFromEmitter_AllSpawned_8;
    UnityEngine.GameObject logic_uScriptAct_GetAnimObject_Zombie_9;
    UnityEngine.GameObject logic_uScriptAct_GetAnimObject_AnimationGameObject_9;
    UnityEngine.GameObject logic_uScriptAct_Despawn_Emitter_13;
    bool logic_uScriptAct_Delay_DrivenDelay_29 = false;
    /// <summary>
    /// The master object whose uScript_Global events this graph listens to. While it is null,
    /// SyncEventListeners tries again every frame from Update.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0;
    
    /// <summary>
    /// Connects node completion events to the relays that continue the chain; OnDestroy removes the
    /// same handlers.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_1.FinishedOut += new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_1);
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_6.FinishedOut += new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_6);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.Finished += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_Finished_12);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.PlayNext += new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_PlayNext_12);
    }
    
    /// <summary>
    /// If OnEnable has already subscribed, the sync here does not subscribe a second time, because
    /// the master is stored and the flag is true.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    
     void SyncUnityHooks()
    {
        SyncEventListeners();
        // Each of these checks leaves the _previous field equal to the current value: it copies
        // when the two differ, when _previous is null, or while the graph is unregistered.
        if((null != this.local_AnimObject_UnityEngine_GameObject_previous && this.local_AnimObject_UnityEngine_GameObject_previous != this.local_AnimObject_UnityEngine_GameObject) || null == this.local_AnimObject_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_AnimObject_UnityEngine_GameObject_previous = this.local_AnimObject_UnityEngine_GameObject;}
        if((null != this.local_Zombie_UnityEngine_GameObject_previous && this.local_Zombie_UnityEngine_GameObject_previous != this.local_Zombie_UnityEngine_GameObject) || null == this.local_Zombie_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_Zombie_UnityEngine_GameObject_previous = this.local_Zombie_UnityEngine_GameObject;}
        if((null != this.Emitter_previous && this.Emitter_previous != this.Emitter) || null == this.Emitter_previous || this.m_RegisteredForEvents == false)
        {this.Emitter_previous = this.Emitter;}
    }
    
    /// <summary>
    /// After OnDisable the flag is false, so this forces a fresh subscription to the current
    /// LatestMaster.
    /// </summary>
    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }
    
     void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if((null != this.local_AnimObject_UnityEngine_GameObject_previous && this.local_AnimObject_UnityEngine_GameObject_previous != this.local_AnimObject_UnityEngine_GameObject) || null == this.local_AnimObject_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_AnimObject_UnityEngine_GameObject_previous = this.local_AnimObject_UnityEngine_GameObject;}
        if((null != this.local_Zombie_UnityEngine_GameObject_previous && this.local_Zombie_UnityEngine_GameObject_previous != this.local_Zombie_UnityEngine_GameObject) || null == this.local_Zombie_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_Zombie_UnityEngine_GameObject_previous = this.local_Zombie_UnityEngine_GameObject;}
        if((null != this.Emitter_previous && this.Emitter_previous != this.Emitter) || null == this.Emitter_previous || this.m_RegisteredForEvents == false)
        {this.Emitter_previous = this.Emitter;}
    }
    
    /// <summary>
    /// Detaches from the master's events and clears the flag, so the next enable subscribes again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Subscribes only when no master is held yet or the graph is unregistered. If LatestMaster is
    /// null, nothing is stored and the next Update tries again. A uScript_Global is added to the
    /// master when it lacks one, so the start events have a source.
    /// </summary>
    void SyncEventListeners()
    {
        if(null == this.event_UnityEngine_GameObject_Instance_0 || m_RegisteredForEvents == false)
        {
            this.event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
            if(null != this.event_UnityEngine_GameObject_Instance_0)
            {
                uScript_Global temp_component_0 = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
                if(null == temp_component_0)
                {temp_component_0 = this.event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Global>();}
                if(null != temp_component_0)
                {
                    temp_component_0.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
                    temp_component_0.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
                }
            }
        }
    }
    
    /// <summary>
    /// C# delegate removal matches target and method, so these new delegate instances remove the
    /// handlers added in SyncEventListeners.
    /// </summary>
    void UnregisterEventListeners()
    {
        if(null != this.event_UnityEngine_GameObject_Instance_0)
        {
            uScript_Global temp_component_0 = this.event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
            if(null != temp_component_0)
            {
                temp_component_0.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
                temp_component_0.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
            }
        }
    }
    
    /// <summary>
    /// Pumps the frame-driven parts: the listener sync, the animation node and whichever delays are
    /// active. The delays are advanced only from here.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        
        //Pump PlayAnimationCrossFading-12................ 
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.Update();
        
        //finished the delay check cycle for this path 
        if( this.logic_uScriptAct_Delay_DrivenDelay_7 == true )
        {
            Relay_DrivenDelay_7();
        } 
        //finished the delay check cycle for this path 
        if( this.logic_uScriptAct_Delay_DrivenDelay_29 == true )
        {
            Relay_DrivenDelay_29();
        } 
    }
    
    void Instance_uScriptStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptStart_0();
    }
    
    void Instance_uScriptLateStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_0();
    }
    
    public void OnDestroy()
    {
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_1.FinishedOut -= new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_1);
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_6.FinishedOut -= new System.EventHandler(uScriptAct_ScriptMove_FinishedOut_6);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.Finished -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_Finished_12);
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.PlayNext -= new uScriptAct_PlayAnimationCrossFading.uScriptEventHandler(uScriptAct_PlayAnimationCrossFading_PlayNext_12);
    }
    
    void uScriptAct_ScriptMove_FinishedOut_1(object o, System.EventArgs e)
    {
        Relay_FinishedOut_1();
    }
    
    void uScriptAct_ScriptMove_FinishedOut_6(object o, System.EventArgs e)
    {
        Relay_FinishedOut_6();
    }
    
    void uScriptAct_PlayAnimationCrossFading_Finished_12(object o, System.EventArgs e)
    {
        Relay_Finished_12();
    }
    
    void uScriptAct_PlayAnimationCrossFading_PlayNext_12(object o, System.EventArgs e)
    {
        Relay_PlayNext_12();
    }
    
    /// <summary>
    /// uScriptStart is the entry point of the whole sequence.
    /// </summary>
    void Relay_uScriptStart_0()
    {
        Relay_In_7();
    }
    
    void Relay_uScriptLateStart_0()
    {
    }
    
    /// <summary>
    /// The zombie has reached Target1; start the scream animation.
    /// </summary>
    void Relay_FinishedOut_1()
    {
        Relay_In_12();
    }
    
    /// <summary>
    /// Reads the zombie chosen in Relay_Get_8; if that was null, the move node receives null.
    /// </summary>
    void Relay_Move_1()
    {
        if((null != this.local_Zombie_UnityEngine_GameObject_previous && this.local_Zombie_UnityEngine_GameObject_previous != this.local_Zombie_UnityEngine_GameObject) || null == this.local_Zombie_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_Zombie_UnityEngine_GameObject_previous = this.local_Zombie_UnityEngine_GameObject;}
        logic_uScriptAct_ScriptMove_Zombie_1 = (UnityEngine.GameObject)local_Zombie_UnityEngine_GameObject;
        logic_uScriptAct_ScriptMove_Target_1 = (UnityEngine.Transform)Target1;
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_1.Move( logic_uScriptAct_ScriptMove_Zombie_1, logic_uScriptAct_ScriptMove_Target_1 );
    }
    
    /// <summary>
    /// The zombie has reached Target2; begin the closing delay.
    /// </summary>
    void Relay_FinishedOut_6()
    {
        Relay_In_29();
    }
    
    void Relay_Move_6()
    {
        if((null != this.local_Zombie_UnityEngine_GameObject_previous && this.local_Zombie_UnityEngine_GameObject_previous != this.local_Zombie_UnityEngine_GameObject) || null == this.local_Zombie_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_Zombie_UnityEngine_GameObject_previous = this.local_Zombie_UnityEngine_GameObject;}
        logic_uScriptAct_ScriptMove_Zombie_6 = (UnityEngine.GameObject)local_Zombie_UnityEngine_GameObject;
        logic_uScriptAct_ScriptMove_Target_6 = (UnityEngine.Transform)Target2;
        logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_6.Move( logic_uScriptAct_ScriptMove_Zombie_6, logic_uScriptAct_ScriptMove_Target_6 );
    }
    
    /// <summary>
    /// Starts delay 7 and turns on polling from Update. If the node already reports AfterDelay
    /// right after In, Relay_Get_8 runs at once; otherwise the poll triggers it.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_7.In( logic_uScriptAct_Delay_Duration_7 );
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true )
        {
            Relay_Get_8();
        }
    }
    
    /// <summary>
    /// Called each frame while the flag is true. Relay_Get_8 runs on the frame the node returns
    /// true with AfterDelay set.
    /// </summary>
    void Relay_DrivenDelay_7()
    {
        logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_7 == true && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true )
        {
            Relay_Get_8();
        }
        
    }
    
    /// <summary>
    /// Stores FirstSpawned as the shared zombie even when Out is false. The chain continues to
    /// Relay_Get_9 only when Out is true; otherwise the sequence stops here.
    /// </summary>
    void Relay_Get_8()
    {
        if((null != this.Emitter_previous && this.Emitter_previous != this.Emitter) || null == this.Emitter_previous || this.m_RegisteredForEvents == false)
        {this.Emitter_previous = this.Emitter;}
        logic_uScriptAct_GetFromEmitter_Emitter_8 = this.Emitter;
        logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_8.Get( logic_uScriptAct_GetFromEmitter_Emitter_8, out logic_uScriptAct_GetFromEmitter_FirstSpawned_8, out logic_uScriptAct_GetFromEmitter_AllSpawned_8 );
        local_Zombie_UnityEngine_GameObject = logic_uScriptAct_GetFromEmitter_FirstSpawned_8;
        if((null != this.local_Zombie_UnityEngine_GameObject_previous && this.local_Zombie_UnityEngine_GameObject_previous != this.local_Zombie_UnityEngine_GameObject) || null == this.local_Zombie_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_Zombie_UnityEngine_GameObject_previous = this.local_Zombie_UnityEngine_GameObject;}
        if ( logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_8.Out == true )
        {
            Relay_Get_9();
        }
        
    }
    
    /// <summary>
    /// Looks up the zombie's animation object and stores it for the scream; Relay_Move_1 runs only
    /// when Out is true.
    /// </summary>
    void Relay_Get_9()
    {
        if((null != this.local_Zombie_UnityEngine_GameObject_previous && this.local_Zombie_UnityEngine_GameObject_previous != this.local_Zombie_UnityEngine_GameObject) || null == this.local_Zombie_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_Zombie_UnityEngine_GameObject_previous = this.local_Zombie_UnityEngine_GameObject;}
        logic_uScriptAct_GetAnimObject_Zombie_9 = (UnityEngine.GameObject)local_Zombie_UnityEngine_GameObject;
        logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_9.Get( logic_uScriptAct_GetAnimObject_Zombie_9, out logic_uScriptAct_GetAnimObject_AnimationGameObject_9 );
        local_AnimObject_UnityEngine_GameObject = logic_uScriptAct_GetAnimObject_AnimationGameObject_9;
        if((null != this.local_AnimObject_UnityEngine_GameObject_previous && this.local_AnimObject_UnityEngine_GameObject_previous != this.local_AnimObject_UnityEngine_GameObject) || null == this.local_AnimObject_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_AnimObject_UnityEngine_GameObject_previous = this.local_AnimObject_UnityEngine_GameObject;}
        if ( logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_9.Out == true )
        {
            Relay_Move_1();
        }
        
    }
    
    /// <summary>
    /// The scream has finished; send the zombie on to Target2.
    /// </summary>
    void Relay_Finished_12()
    {
        Relay_Move_6();
    }
    
    void Relay_PlayNext_12()
    {
    }
    
    /// <summary>
    /// The node takes an array of targets, so the single animation object is wrapped in a
    /// one-element list. A null animation object still becomes one null element.
    /// </summary>
    void Relay_In_12()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> collect0 = new System.Collections.Generic.List<UnityEngine.GameObject>( );
        if((null != this.local_AnimObject_UnityEngine_GameObject_previous && this.local_AnimObject_UnityEngine_GameObject_previous != this.local_AnimObject_UnityEngine_GameObject) || null == this.local_AnimObject_UnityEngine_GameObject_previous || this.m_RegisteredForEvents == false)
        {this.local_AnimObject_UnityEngine_GameObject_previous = this.local_AnimObject_UnityEngine_GameObject;}
        collect0.Add( local_AnimObject_UnityEngine_GameObject );
        logic_uScriptAct_PlayAnimationCrossFading_Target_12 = collect0.ToArray();
        logic_uScriptAct_PlayAnimationCrossFading_uScriptAct_PlayAnimationCrossFading_12.In( logic_uScriptAct_PlayAnimationCrossFading_Target_12, logic_uScriptAct_PlayAnimationCrossFading_Animation_12, logic_uScriptAct_PlayAnimationCrossFading_SpeedFactor_12, logic_uScriptAct_PlayAnimationCrossFading_FadeLength_12, logic_uScriptAct_PlayAnimationCrossFading_PlayNextTime_12, logic_uScriptAct_PlayAnimationCrossFading_AnimWrapMode_12, logic_uScriptAct_PlayAnimationCrossFading_StopOtherAnimations_12, logic_uScriptAct_PlayAnimationCrossFading_Layer_12 );
    }
    
    /// <summary>
    /// The despawn is issued against Emitter, not against the zombie reference.
    /// </summary>
    void Relay_Despawn_13()
    {
        if((null != this.Emitter_previous && this.Emitter_previous != this.Emitter) || null == this.Emitter_previous || this.m_RegisteredForEvents == false)
        {this.Emitter_previous = this.Emitter;}
        logic_uScriptAct_Despawn_Emitter_13 = this.Emitter;
        logic_uScriptAct_Despawn_uScriptAct_Despawn_13.Despawn( logic_uScriptAct_Despawn_Emitter_13 );
    }
    
    /// <summary>
    /// Follows the same pattern as Relay_In_7: start the delay, enable polling, and despawn at once
    /// only if AfterDelay is already set.
    /// </summary>
    void Relay_In_29()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_29.In( logic_uScriptAct_Delay_Duration_29 );
        logic_uScriptAct_Delay_DrivenDelay_29 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_29.AfterDelay == true )
        {
            Relay_Despawn_13();
        }
    }
    
    /// <summary>
    /// Polled from Update; despawns on the frame that DrivenDelay() and AfterDelay are both true.
    /// </summary>
    void Relay_DrivenDelay_29()
    {
        logic_uScriptAct_Delay_DrivenDelay_29 = logic_uScriptAct_Delay_uScriptAct_Delay_29.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_29 == true && logic_uScriptAct_Delay_uScriptAct_Delay_29.AfterDelay == true )
        {
            Relay_Despawn_13();
        }
        
    }
    
}

/*
 * Runs a one-shot cutscene sequence for its owner object and then changes level. The owner's
 * uScript_BehaviorCustom raises events into the Instance_* handlers, and only the one-shot message
 * goes anywhere: it activates a cutscene with the Animation clip. From there a synchronous chain
 * reads ZenlalioTarget's position, moves Zenlalio onto it and fans out into a rotation,
 * animation-object lookup, sounds and stopping speech, plus three delay nodes. Update polls those
 * delays through the DrivenDelay flags, and each delay resumes its part of the sequence once it
 * reports done. When the cutscene node raises FinishedPlaying, Relay_Instant_1 changes level.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

// uScript Graph "SYS02_004" Variables

[System.Serializable]
[NodePath("Graphs")]

[FriendlyNameAttribute("SYS02_004", "")]
public class Script_SYS02_07_Run : uScriptLogic
{
   /// <summary>
   /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_0, so SetParent must run
   /// before Start for the owner's events to be hooked up.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;

   /// <summary>
   /// False until OnEnable or Start runs and false again after OnDisable. While false, every
   /// *_previous comparison in this class is forced to copy, and RegisterForUnityHooks is allowed
   /// to subscribe.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   // User Defined Variables
   public AnimationClip Animation;
   /// <summary>
   /// Clip played on Zenlalio by Relay_Play_21, read from this field at each call.
   /// </summary>
   public AudioClip BulletTime;
   /// <summary>
   /// Output slot of the GetAnimObject node. Relay_Get_12 writes it, and Relay_In_17 later reads it
   /// as the animation target, possibly several frames later through the delay poll.
   /// </summary>
   private UnityEngine.GameObject local_13_UnityEngine_GameObject = default(UnityEngine.GameObject);
   private UnityEngine.GameObject local_13_UnityEngine_GameObject_previous;
   public AudioClip Scream;
   /// <summary>
   /// Object that is moved, rotated, used as the sound target and passed to GetAnimObject. If it is
   /// unassigned, each target array still gets one null element.
   /// </summary>
   public UnityEngine.GameObject Zenlalio;
   private UnityEngine.GameObject Zenlalio_previous;
   /// <summary>
   /// Its world position, read in Relay_In_8, becomes the position Zenlalio is moved to.
   /// </summary>
   public UnityEngine.GameObject ZenlalioTarget;
   private UnityEngine.GameObject ZenlalioTarget_previous;
   // Local Variables

   private UnityEngine.Vector3 local_11_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0);
   
   // Default Connections
   private UnityEngine.GameObject owner_Connection_0 = null;
   
   // Logic uScriptAction Node
   
   private uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_1 = new uScriptAct_ChangeLevel( );
   /// <summary>
   /// Fixed enum value cast from an integer, passed unchanged to both Instant and Warp on the
   /// ChangeLevel node.
   /// </summary>
   private LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_1 = (LevelLoaderData.Levels)150;
   private bool logic_uScriptAct_ChangeLevel_Out_1 = true;
   
   // Logic uScriptAction Node
   
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech ID handed to the PlaySpeech node when the speech delay completes; inPlayFrom below
   /// stays at its default null.
   /// </summary>
   private string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS02_005";
    private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(UnityEngine.GameObject);
    private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    /// <summary>
    /// Receives the out duration from PlaySpeech.In; nothing else in this class writes it.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_2;

    // Event Node
    
    private int event_UnityEngine_GameObject_TimesToTrigger_3;
    /// <summary>
    /// Last GameObject reported by any of the owner's behaviour events, overwritten by every
    /// Instance_* handler before it relays.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_3;

    // Logic uScriptAction Node
    
    private uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4 = new uScriptAct_Cutscene( );
    /// <summary>
    /// Refreshed from the public Animation field on each Activate or Deactivate, so a clip swapped
    /// in the inspector is picked up the next time the cutscene starts.
    /// </summary>
    private AnimationClip logic_uScriptAct_Cutscene_AnimationClip_4 = default(AnimationClip);
    private bool logic_uScriptAct_Cutscene_Out_4 = true;


    // Logic uScriptAction Node
    
    private uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_6 = new uScriptAct_SetGameObjectPosition( );
    /// <summary>
    /// Rebuilt as a fresh one-element array holding Zenlalio on every Relay_In_6 call.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_6 = new UnityEngine.GameObject[] {};
    private UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_6 = new Vector3( );
    private bool logic_uScriptAct_SetGameObjectPosition_AsOffset_6 = (bool) false;
    private bool logic_uScriptAct_SetGameObjectPosition_Out_6 = true;
    

    // Logic uScriptAction Node
    
    private uScriptAct_SetGameObjectRotation logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_7 = new uScriptAct_SetGameObjectRotation( );
    private UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectRotation_Target_7 = new UnityEngine.GameObject[] {};
    private float logic_uScriptAct_SetGameObjectRotation_XDegrees_7 = (float)0;
    private float logic_uScriptAct_SetGameObjectRotation_YDegrees_7 = (float)0;
    private float logic_uScriptAct_SetGameObjectRotation_ZDegrees_7 = (float)0;
    private bool logic_uScriptAct_SetGameObjectRotation_IgnoreX_7 = (bool) false;
    private bool logic_uScriptAct_SetGameObjectRotation_IgnoreY_7 = (bool) false;
    private bool logic_uScriptAct_SetGameObjectRotation_IgnoreZ_7 = (bool) false;
    /// <summary>
    /// With the three angles at 0, no axis ignored and AsOffset false, these are the fixed
    /// arguments Relay_In_7 passes on every call.
    /// </summary>
    private UnityEngine.Space logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_7 = UnityEngine.Space.World;
    private bool logic_uScriptAct_SetGameObjectRotation_AsOffset_7 = (bool) false;
    private bool logic_uScriptAct_SetGameObjectRotation_Out_7 = true;
    
    
    // Logic uScriptAction Node
    
    private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8 = new uScriptAct_GetPositionAndRotation( );
    private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_8 = default(UnityEngine.GameObject);
    private bool logic_uScriptAct_GetPositionAndRotation_GetLocal_8 = (bool) false;
    /// <summary>
    /// Only the Position output is used, copied into local_11 to drive the move in Relay_In_6; the
    /// other outputs are filled but not passed on.
    /// </summary>
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_8;
    private UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_8;
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_8;
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_8;
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_8;
    private UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_8;
    private bool logic_uScriptAct_GetPositionAndRotation_Out_8 = true;
    
    

    // Logic uScriptAction Node
    
    private uScriptAct_GetAnimObject logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_12 = new uScriptAct_GetAnimObject( );
    /// <summary>
    /// Input is Zenlalio; the output object lands in local_13 and becomes the PlayAnimation target.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_GetAnimObject_Zombie_12 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject logic_uScriptAct_GetAnimObject_AnimationGameObject_12 = default(UnityEngine.GameObject);
    private bool logic_uScriptAct_GetAnimObject_Out_12 = true;
    
    

    // Logic uScriptAction Node
    
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
    /// <summary>
    /// Overwritten from DelayBeforeScream each time Relay_In_14 or Relay_DrivenDelay_14 runs.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_14 = (float)0;
    private bool logic_uScriptAct_Delay_Immediate_14 = (bool) true;
    private bool logic_uScriptAct_Delay_DrivenDelay_14 = false;
    private bool logic_uScriptAct_Delay_AfterDelay_14 = (bool) true;
    

    // Logic uScriptAction Node
    
    private uScriptAct_PlayAnimation logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_17 = new uScriptAct_PlayAnimation( );
    private UnityEngine.GameObject[] logic_uScriptAct_PlayAnimation_Target_17 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Arguments for the animation played on the GetAnimObject result: clip name, speed 1, looping
    /// wrap mode, stop-others true and layer 105, all constant.
    /// </summary>
    private string logic_uScriptAct_PlayAnimation_Animation_17 = "sp_Finaldead";
    private float logic_uScriptAct_PlayAnimation_SpeedFactor_17 = (float)1;
    private UnityEngine.WrapMode logic_uScriptAct_PlayAnimation_AnimWrapMode_17 = UnityEngine.WrapMode.Loop;
    private bool logic_uScriptAct_PlayAnimation_StopOtherAnimations_17 = (bool) true;
    private int logic_uScriptAct_PlayAnimation_Layer_17 = (int) 105;
    private bool logic_uScriptAct_PlayAnimation_Out_17 = true;
    
    
    // Logic uScriptAction Node
    
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_18 = new uScriptAct_Delay( );
    /// <summary>
    /// Overwritten from DelayBeforeSpeech on each In and each driven poll.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_18 = (float)0;
    private bool logic_uScriptAct_Delay_Immediate_18 = (bool) true;
    private bool logic_uScriptAct_Delay_DrivenDelay_18 = false;
    private bool logic_uScriptAct_Delay_AfterDelay_18 = (bool) true;
    


    // Logic uScriptAction Node
    
    private uScriptAct_PlaySoundTimeManaged logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20 = new uScriptAct_PlaySoundTimeManaged( );
    private AudioClip logic_uScriptAct_PlaySoundTimeManaged_audioClip_20 = default(AudioClip);
    private UnityEngine.GameObject[] logic_uScriptAct_PlaySoundTimeManaged_target_20 = new UnityEngine.GameObject[] {};
    private float logic_uScriptAct_PlaySoundTimeManaged_volume_20 = (float)1;
    private bool logic_uScriptAct_PlaySoundTimeManaged_loop_20 = (bool) false;
    /// <summary>
    /// Sound node settings: volume 1, no loop and TimeMode.Player, all fixed, with the clip taken
    /// from Scream at each call.
    /// </summary>
    private uScriptAct_PlaySoundTimeManaged.TimeMode logic_uScriptAct_PlaySoundTimeManaged_mode_20 = uScriptAct_PlaySoundTimeManaged.TimeMode.Player;
    private bool logic_uScriptAct_PlaySoundTimeManaged_Out_20 = true;
    

    
   // Logic uScriptAction Node
    
   private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21 = new uScriptAct_PlaySound( );
   /// <summary>
   /// Refreshed from BulletTime in each of the three PlaySound relays.
   /// </summary>
   private AudioClip logic_uScriptAct_PlaySound_audioClip_21 = default(AudioClip);
   private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_21 = new UnityEngine.GameObject[] {};
   private float logic_uScriptAct_PlaySound_volume_21 = (float)1;
   private bool logic_uScriptAct_PlaySound_loop_21 = (bool) false; 
   private bool logic_uScriptAct_PlaySound_Out_21 = true;
   

    // Logic uScriptAction Node
    
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_24 = new uScriptAct_Delay( );
    /// <summary>
    /// The only delay whose duration is a fixed 0.5 rather than copied from a public field. It
    /// paces the gap between the animation-object lookup and the animation start.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_24 = (float)0.5;
    private bool logic_uScriptAct_Delay_Immediate_24 = (bool) true;
    private bool logic_uScriptAct_Delay_DrivenDelay_24 = false;
    private bool logic_uScriptAct_Delay_AfterDelay_24 = (bool) true;


    
    // Logic uScriptAction Node
    
    private uScriptAct_StopSpeech logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_54 = new uScriptAct_StopSpeech( );
    private bool logic_uScriptAct_StopSpeech_Out_54 = true;
   // External Variables   
   
   public float DelayBeforeScream = 1f;
   /// <summary>
   /// Used with DelayBeforeScream as the delay inputs. With the defaults, one pass through
   /// Relay_In_6 arms delays of 0.5, 1 and 4.5, so the animation, scream and speech continuations
   /// come due in that order.
   /// </summary>
   public float DelayBeforeSpeech = 4.5f;
   

// functions
   
   
    private void SyncUnityHooks()
    {
        // Empty here, so this call has no effect.
        SyncEventListeners();

        // These *_previous assignments only record the current reference; nothing in this class
        // reads the *_previous fields except these same comparisons.
        if(ZenlalioTarget_previous != ZenlalioTarget ||
           !(m_RegisteredForEvents))
        {
            ZenlalioTarget_previous = ZenlalioTarget;
        }
        if(local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject ||
           !(m_RegisteredForEvents))
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }


        // When OnEnable runs before Start, owner_Connection_0 is still null there and
        // RegisterForUnityHooks skips subscribing. This branch is then the one that first takes
        // the parent and hooks the events, because the null owner forces it even though
        // m_RegisteredForEvents is already true.
        if(null == owner_Connection_0 ||
           !(m_RegisteredForEvents))
        {
            owner_Connection_0 = parentGameObject;
            if (null != owner_Connection_0) 
            {
                // Adds the behaviour component if the owner lacks one, so the event subscription
                // below always has a target unless AddComponent itself fails.
                uScript_BehaviorCustom owner_Connection_0_uScriptBehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == owner_Connection_0_uScriptBehaviorCustom) 
                { 
                    owner_Connection_0_uScriptBehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                
                if (null != owner_Connection_0_uScriptBehaviorCustom) 
                {
                    // The TimesToTrigger source field holds its default 0, because nothing in this
                    // class assigns it.
                    owner_Connection_0_uScriptBehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
                }
    
                // Fetches the same component type a second time. Since the first lookup added it
                // if missing, this GetComponent normally returns the component set up above.
                uScript_BehaviorCustom owner_Connection_0_uScriptBehaviorProxy = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == owner_Connection_0_uScriptBehaviorProxy) 
                { 
                    owner_Connection_0_uScriptBehaviorProxy = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                
                if (null != owner_Connection_0_uScriptBehaviorProxy)
                {
                    // Hooks all eight owner events to the Instance_* handlers;
                    // UnregisterEventListeners removes exactly this set.
                    owner_Connection_0_uScriptBehaviorProxy.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
                    owner_Connection_0_uScriptBehaviorProxy.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
                }
            }
        }
    }

    /// <summary>
    /// Re-subscribes when the component is re-enabled after OnDisable. Unlike SyncUnityHooks, it
    /// never reassigns owner_Connection_0 and only acts when the owner is already known and events
    /// are not yet registered.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        if(ZenlalioTarget_previous != ZenlalioTarget ||
           !(m_RegisteredForEvents))
        {
            ZenlalioTarget_previous = ZenlalioTarget;
        }
        if(local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject ||
           !(m_RegisteredForEvents))
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }

        // Guards against a second subscription. m_RegisteredForEvents is false only before the
        // first OnEnable/Start or after OnDisable, and OnDisable has already removed the handlers.
        if(!(m_RegisteredForEvents) && null != owner_Connection_0)
        {
            uScript_BehaviorCustom owner_Connection_0_uScriptBehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == owner_Connection_0_uScriptBehaviorCustom) 
            { 
                owner_Connection_0_uScriptBehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            
            if (null != owner_Connection_0_uScriptBehaviorCustom) 
            {
                owner_Connection_0_uScriptBehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
            }

            uScript_BehaviorCustom owner_Connection_0_uScriptBehaviorProxy = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == owner_Connection_0_uScriptBehaviorProxy) 
            { 
                owner_Connection_0_uScriptBehaviorProxy = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            
            if (null != owner_Connection_0_uScriptBehaviorProxy)
            {
                owner_Connection_0_uScriptBehaviorProxy.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
                owner_Connection_0_uScriptBehaviorProxy.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
                owner_Connection_0_uScriptBehaviorProxy.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
                owner_Connection_0_uScriptBehaviorProxy.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
                owner_Connection_0_uScriptBehaviorProxy.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
                owner_Connection_0_uScriptBehaviorProxy.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
                owner_Connection_0_uScriptBehaviorProxy.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
                owner_Connection_0_uScriptBehaviorProxy.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
            }
        }
    }

    /// <summary>
    /// Has no body, so every call to it is a no-op.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches the eight handlers from the owner's component but keeps owner_Connection_0, which
    /// lets RegisterForUnityHooks re-attach on the next OnEnable.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_0)
        {
            uScript_BehaviorCustom owner_Connection_0_uScriptBehaviorProxy = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null != owner_Connection_0_uScriptBehaviorProxy)
            {
                // Removing a freshly created delegate works because C# delegate equality compares
                // the target instance and method, not the delegate object.
                owner_Connection_0_uScriptBehaviorProxy.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
                owner_Connection_0_uScriptBehaviorProxy.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
                owner_Connection_0_uScriptBehaviorProxy.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
                owner_Connection_0_uScriptBehaviorProxy.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
                owner_Connection_0_uScriptBehaviorProxy.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
                owner_Connection_0_uScriptBehaviorProxy.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
                owner_Connection_0_uScriptBehaviorProxy.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
                owner_Connection_0_uScriptBehaviorProxy.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
            }
        }
    }

    /// <summary>
    /// Stores the parent for the later hook setup and forwards it to all fourteen node instances,
    /// so it has to be called before the nodes are used.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;

        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_1.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.SetParent(g);
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_6.SetParent(g);
        logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_7.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8.SetParent(g);
        logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_12.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_17.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_18.SetParent(g);
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_24.SetParent(g);
        logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_54.SetParent(g);
    }
   
   /// <summary>
   /// Awake is called immediately after all objects are initialized; you can safely speak to other objects or scripts. Use this to initialize variables or states before the game starts.
   /// Awake is called only once during the lifetime of the script instance. Awake is called after all objects are initialized so you can safely speak to other objects. This is where references should be grabbed and initial states established.
   /// </summary>
    public void Awake()
    {
        // Subscribes the five node completion events once per instance; OnDestroy removes the same
        // five.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.FinishedPlaying += new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_4);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_17.Finished += new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_17);
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.Finished += new System.EventHandler(
            uScriptAct_PlaySoundTimeManaged_Finished_20);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Finished += new System.EventHandler(uScriptAct_PlaySound_Finished_21);
	}
   
   
    /// <summary>
    /// Start is called after Awake and only once during the lifetime of the script instance. On the first frame update, Start is called immediately after Awake and before Update.
    /// </summary>
    public void Start()
    {
        // Runs the hook sync before the flag is set, so the *_previous copies and the owner
        // assignment all take their forced branch.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    
    }
    
    /// <summary>
    /// Subscribes again after a disable; on the very first enable this does nothing if SetParent
    /// has not yet let Start assign the owner.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable()
    {
        // Unhooks first and clears the flag afterwards, so a later OnEnable sees it as false and
        // re-subscribes.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
   
   
   /// <summary>
   /// Update is called every frame of the game loop.
   /// </summary>
    public void Update()
    {
        SyncEventListeners();

        // Ticks the animation and both sound nodes every frame. These calls are where the nodes
        // can raise the Finished events hooked in Awake.
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_17.Update( );
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.Update();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Update( );

        // Each flag is set true when its delay is started and then replaced by DrivenDelay()'s
        // return value, so polling stops for a delay once that call returns false.
        if(logic_uScriptAct_Delay_DrivenDelay_14)
        {
            Relay_DrivenDelay_14();
        }
        if(logic_uScriptAct_Delay_DrivenDelay_18)
        {
            Relay_DrivenDelay_18();
        }
        if(logic_uScriptAct_Delay_DrivenDelay_24)
        {
            Relay_DrivenDelay_24();
        }
    }
   
   
   /// <summary>
   /// OnDestroy is the last function called on this script
   /// </summary>
    public void OnDestroy()
    {
        // Mirrors the subscriptions made in Awake, one removal for each.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.FinishedPlaying -= new uScriptAct_Cutscene.uScriptEventHandler(uScriptAct_Cutscene_FinishedPlaying_4);
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_17.Finished -= new uScriptAct_PlayAnimation.uScriptEventHandler(uScriptAct_PlayAnimation_Finished_17);
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.Finished -= new System.EventHandler(
            uScriptAct_PlaySoundTimeManaged_Finished_20);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Finished -= new System.EventHandler(uScriptAct_PlaySound_Finished_21);
    }
   
   void Instance_OnMessageOn_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each Instance_* handler casts the event's GameObject into the shared field before
      // relaying; the relay for this event has no body.
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageOn_3();
   }
   void Instance_OnMessageOff_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageOff_3();
   }
   void Instance_OnMessageToggle_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageToggle_3();
   }
   void Instance_OnMessageOneShot_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnMessageOneShot_3();
   }
   void Instance_OnTriggerEnter_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnTriggerEnter_3();
   }
   void Instance_OnTriggerLeave_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnTriggerLeave_3();
   }
   void Instance_OnEnable_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnEnable_3();
   }
   void Instance_OnDisable_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_3 = (UnityEngine.GameObject)e.GameObject;
      Relay_OnDisable_3();
   }
    
    
    /// <summary>
    /// Completion callbacks from the nodes. Of these, only the cutscene's leads anywhere, through
    /// Relay_FinishedPlaying_4 to the level change.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, EventArgs e)
    {
        Relay_FinishedPlaying_2();
    }
    void uScriptAct_Cutscene_FinishedPlaying_4(object o, EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }
    void uScriptAct_PlayAnimation_Finished_17(object o, EventArgs e)
    {
        Relay_Finished_17();
    }
    void uScriptAct_PlaySoundTimeManaged_Finished_20(object o, EventArgs e)
    {
        Relay_Finished_20();
    }
    void uScriptAct_PlaySound_Finished_21(object o, EventArgs e)
    {
        Relay_Finished_21();
    }
    
    void Relay_Warp_1()
    {
        // Takes the same level value as Relay_Instant_1 but calls Warp on the ChangeLevel node.
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_1.Warp( logic_uScriptAct_ChangeLevel_Level_1 );
    }
    
    void Relay_Instant_1()
    {
        // Reached only from the cutscene's FinishedPlaying, so the level change happens after the
        // cutscene node reports it has finished.
        logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_1.Instant( logic_uScriptAct_ChangeLevel_Level_1 );
       
    }

    // uScriptAct_PlaySpeech
    void Relay_FinishedPlaying_2() {}

    void Relay_In_2()
    {
        // Starts speech with the fixed ID and a null play-from object, storing the duration
        // output.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
       
    }
    
    
    
   void Relay_OnMessageOn_3()
    {
    }
    
    void Relay_OnMessageOff_3()
    {
    }
    
    void Relay_OnMessageToggle_3()
    {
    }
    
    void Relay_OnMessageOneShot_3()
    {
        // The one-shot message is the only owner event that starts anything; the other seven
        // relays have empty bodies.
        Relay_Activate_4();
    }
    
    
    void Relay_OnTriggerEnter_3()
    {
    }
    
    
    void Relay_OnTriggerLeave_3()
    {
    }
    
    
    void Relay_OnEnable_3()
    {
    }
    
    
    void Relay_OnDisable_3()
    {
    }

    // uScriptAct_Cutscene
    void Relay_FinishedPlaying_4()
    {
        // Links cutscene completion to the immediate level change.
        Relay_Instant_1();
    }

    void Relay_Activate_4()
    {
        // Copies the inspector clip in right before Activate, so a null Animation field reaches
        // the cutscene node as null.
        logic_uScriptAct_Cutscene_AnimationClip_4 = Animation;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.Activate( logic_uScriptAct_Cutscene_AnimationClip_4 );
        // Checks the node's Out property rather than the local Out field; Relay_In_8 runs only
        // when the node reports Out true.
        if (logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.Out)
        {
            Relay_In_8();
            
        }
    }
    
    void Relay_Deactivate_4()
    {
        logic_uScriptAct_Cutscene_AnimationClip_4 = Animation;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.Deactivate( logic_uScriptAct_Cutscene_AnimationClip_4 );
        if (logic_uScriptAct_Cutscene_uScriptAct_Cutscene_4.Out)
        {
            Relay_In_8();
            
        }
    }

    // uScriptAct_SetGameObjectPosition
    void Relay_In_6()
    {
        // Builds a one-element target list. If Zenlalio is unassigned, the array has length 1 with
        // a null entry rather than being empty.
        List<UnityEngine.GameObject> tempTarget = new List<UnityEngine.GameObject>();
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }
        tempTarget.Add(Zenlalio);
        logic_uScriptAct_SetGameObjectPosition_Target_6 = tempTarget.ToArray();
        logic_uScriptAct_SetGameObjectPosition_Position_6 = local_11_UnityEngine_Vector3;
        // Uses the position that Relay_In_8 stored in local_11 just before calling here. With
        // AsOffset false it is passed as the position itself rather than as an offset.
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_6.In( logic_uScriptAct_SetGameObjectPosition_Target_6, logic_uScriptAct_SetGameObjectPosition_Position_6, logic_uScriptAct_SetGameObjectPosition_AsOffset_6 );
        if(logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_6.Out)
        {
            // Order matters here: the rotation branch runs synchronously through Get_12 into the
            // 0.5 delay, and then the scream and speech delays are armed. Next, BulletTime plays
            // and StopSpeech runs, all in the same call before any delay is polled by Update.
            Relay_In_7();
            Relay_In_14();
            Relay_In_18();
            Relay_Play_21();
            Relay_In_54();
        }
    }
    
    // uScriptAct_SetGameObjectRotation
    void Relay_In_7()
    {
        List<UnityEngine.GameObject> tempTarget = new List<UnityEngine.GameObject>();
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }
        tempTarget.Add(Zenlalio);
        logic_uScriptAct_SetGameObjectRotation_Target_7 = tempTarget.ToArray();
        // Every argument besides the target is a constant field, so the same rotation arguments
        // are applied on each call.
        logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_7.In( logic_uScriptAct_SetGameObjectRotation_Target_7, logic_uScriptAct_SetGameObjectRotation_XDegrees_7, logic_uScriptAct_SetGameObjectRotation_YDegrees_7, logic_uScriptAct_SetGameObjectRotation_ZDegrees_7, logic_uScriptAct_SetGameObjectRotation_IgnoreX_7, logic_uScriptAct_SetGameObjectRotation_IgnoreY_7, logic_uScriptAct_SetGameObjectRotation_IgnoreZ_7, logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_7, logic_uScriptAct_SetGameObjectRotation_AsOffset_7 );
        if(logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_7.Out)
        {
            Relay_Get_12();
        }
    }
    
    // uScriptAct_GetPositionAndRotation
    void Relay_In_8()
    {
        // Takes ZenlalioTarget as it is at this moment; changing it later does not move Zenlalio
        // again unless this method runs again.
        if(ZenlalioTarget_previous != ZenlalioTarget ||
           !(m_RegisteredForEvents))
        {
            ZenlalioTarget_previous = ZenlalioTarget;
        }
        logic_uScriptAct_GetPositionAndRotation_Target_8 = ZenlalioTarget;
        // GetLocal is false here; all six outputs are written through out parameters.
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8.In( logic_uScriptAct_GetPositionAndRotation_Target_8, logic_uScriptAct_GetPositionAndRotation_GetLocal_8, out logic_uScriptAct_GetPositionAndRotation_Position_8, out logic_uScriptAct_GetPositionAndRotation_Rotation_8, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_8, out logic_uScriptAct_GetPositionAndRotation_Forward_8, out logic_uScriptAct_GetPositionAndRotation_Up_8, out logic_uScriptAct_GetPositionAndRotation_Right_8 );
        // The position is stored before Out is checked, so local_11 is updated even when the node
        // does not continue to Relay_In_6.
        this.local_11_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_8;
        if(logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8.Out)
        {
            Relay_In_6();
        }
    }

    // uScriptAct_GetAnimObject
    void Relay_Get_12()
    {
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }
        logic_uScriptAct_GetAnimObject_Zombie_12 = Zenlalio;
        // Zombie is the node's input name, here fed with Zenlalio; the found object arrives
        // through the out parameter.
        logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_12.Get( logic_uScriptAct_GetAnimObject_Zombie_12, out logic_uScriptAct_GetAnimObject_AnimationGameObject_12 );
        // The result is kept in local_13 because the animation step that uses it may run frames
        // later, after the 0.5 delay finishes.
        this.local_13_UnityEngine_GameObject = logic_uScriptAct_GetAnimObject_AnimationGameObject_12;
        if(local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject ||
           !(m_RegisteredForEvents))
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        if(logic_uScriptAct_GetAnimObject_uScriptAct_GetAnimObject_12.Out)
        {
            // Starts the 0.5 delay instead of animating straight away; Relay_In_17 follows from
            // either this call or a later poll.
            Relay_In_24();
        }
    }

    // uScriptAct_Delay
    void Relay_In_14()
    {
        // Re-read from the public field each time the delay starts, so the value set at that
        // moment is the one passed to In.
        logic_uScriptAct_Delay_Duration_14 = DelayBeforeScream;
        logic_uScriptAct_Delay_uScriptAct_Delay_14.In( logic_uScriptAct_Delay_Duration_14 );
        // Setting the flag after In is what enrols this delay in Update's per-frame polling.
        logic_uScriptAct_Delay_DrivenDelay_14 = true;
        // If the node already reports AfterDelay right after In, the scream plays now. The flag
        // stays true, so Update still polls on the next frame.
        if(logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
        {
            Relay_Play_20();
        }

    }
    
    void Relay_DrivenDelay_14()
    {
        logic_uScriptAct_Delay_Duration_14 = DelayBeforeScream;
        // The flag takes the poll's result. When it returns false, Update stops calling this
        // method until Relay_In_14 arms it again.
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay( );
        // Continues only when the poll returned true and the node reports AfterDelay.
        if(logic_uScriptAct_Delay_DrivenDelay_14 &&
            logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
        {
            Relay_Play_20();
        }
    }
    
    // uScriptAct_PlayAnimation
    void Relay_Finished_17() {}

    void Relay_In_17()
    {
        List<UnityEngine.GameObject> tempTarget = new List<UnityEngine.GameObject>();
        if(local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject ||
           !(m_RegisteredForEvents))
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        // Targets the object found by GetAnimObject; if that lookup returned null, the one-element
        // array holds null.
        tempTarget.Add(local_13_UnityEngine_GameObject);
        logic_uScriptAct_PlayAnimation_Target_17 = tempTarget.ToArray();
        // Finished from this node is hooked in Awake but leads to an empty relay, so the animation
        // ends the sequence on its branch.
        logic_uScriptAct_PlayAnimation_uScriptAct_PlayAnimation_17.In( logic_uScriptAct_PlayAnimation_Target_17, logic_uScriptAct_PlayAnimation_Animation_17, logic_uScriptAct_PlayAnimation_SpeedFactor_17, logic_uScriptAct_PlayAnimation_AnimWrapMode_17, logic_uScriptAct_PlayAnimation_StopOtherAnimations_17, logic_uScriptAct_PlayAnimation_Layer_17 );
       
    }

    // uScriptAct_Delay
    void Relay_In_18()
    {
        // The speech is the longest-delayed continuation with the default DelayBeforeSpeech of
        // 4.5.
        logic_uScriptAct_Delay_Duration_18 = DelayBeforeSpeech;
        logic_uScriptAct_Delay_uScriptAct_Delay_18.In( logic_uScriptAct_Delay_Duration_18 );
        logic_uScriptAct_Delay_DrivenDelay_18 = true;
        if(logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay)
        {
            Relay_In_2();
        }
    }
    
    void Relay_DrivenDelay_18()
    {
        logic_uScriptAct_Delay_Duration_18 = DelayBeforeSpeech;
        // Same polling rule as Relay_DrivenDelay_14: a false return stops future polls for this
        // delay.
        logic_uScriptAct_Delay_DrivenDelay_18 = logic_uScriptAct_Delay_uScriptAct_Delay_18.DrivenDelay( );
        if(logic_uScriptAct_Delay_DrivenDelay_18 &&
            logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay)
        {
            Relay_In_2();
        }
    }

    // uScriptAct_PlaySoundTimeManaged
    void Relay_Finished_20() {}
    
    void Relay_Play_20()
    {
        // The Scream clip is re-read on every Play, UpdateVolume and Stop call.
        logic_uScriptAct_PlaySoundTimeManaged_audioClip_20 = Scream;
        List<UnityEngine.GameObject> tempTarget = new List<UnityEngine.GameObject>();
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }
        tempTarget.Add(Zenlalio);
        logic_uScriptAct_PlaySoundTimeManaged_target_20 = tempTarget.ToArray();
        // Plays on Zenlalio with the fixed volume, loop and TimeMode.Player arguments; the node is
        // ticked from Update.
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.Play( logic_uScriptAct_PlaySoundTimeManaged_audioClip_20, logic_uScriptAct_PlaySoundTimeManaged_target_20, logic_uScriptAct_PlaySoundTimeManaged_volume_20, logic_uScriptAct_PlaySoundTimeManaged_loop_20, logic_uScriptAct_PlaySoundTimeManaged_mode_20 );
    }
    
    void Relay_UpdateVolume_20()
    {
        logic_uScriptAct_PlaySoundTimeManaged_audioClip_20 = Scream;
        List<UnityEngine.GameObject> tempTarget = new List<UnityEngine.GameObject>();
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }
        tempTarget.Add(Zenlalio);
        logic_uScriptAct_PlaySoundTimeManaged_target_20 = tempTarget.ToArray();
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.UpdateVolume( logic_uScriptAct_PlaySoundTimeManaged_audioClip_20, logic_uScriptAct_PlaySoundTimeManaged_target_20, logic_uScriptAct_PlaySoundTimeManaged_volume_20, logic_uScriptAct_PlaySoundTimeManaged_loop_20, logic_uScriptAct_PlaySoundTimeManaged_mode_20 );
    }
    
    void Relay_Stop_20()
    {
        logic_uScriptAct_PlaySoundTimeManaged_audioClip_20 = Scream;
        List<UnityEngine.GameObject> tempTarget = new List<UnityEngine.GameObject>();
        if(Zenlalio_previous != Zenlalio ||
           !(m_RegisteredForEvents))
        {
            Zenlalio_previous = Zenlalio;
        }
        tempTarget.Add(Zenlalio);
        logic_uScriptAct_PlaySoundTimeManaged_target_20 = tempTarget.ToArray();
        // Passes the same clip, target and settings as Play, so the node receives identical
        // arguments when stopping.
        logic_uScriptAct_PlaySoundTimeManaged_uScriptAct_PlaySoundTimeManaged_20.Stop( logic_uScriptAct_PlaySoundTimeManaged_audioClip_20, logic_uScriptAct_PlaySoundTimeManaged_target_20, logic_uScriptAct_PlaySoundTimeManaged_volume_20, logic_uScriptAct_PlaySoundTimeManaged_loop_20, logic_uScriptAct_PlaySoundTimeManaged_mode_20 );
    }
    
    

    
   // uScriptAct_PlaySound
    void Relay_Finished_21() {}
   
   

    void Relay_Play_21()
   {
      // Mirrors the three *_20 relays but uses the plain PlaySound node with the BulletTime clip
      // and no time mode.
      logic_uScriptAct_PlaySound_audioClip_21 = this.BulletTime;
      List<UnityEngine.GameObject> logic_uScriptAct_PlaySound_target_21_previous = new List<UnityEngine.GameObject>();
      if(Zenlalio_previous != Zenlalio ||
         !(m_RegisteredForEvents))
      {
          Zenlalio_previous = Zenlalio;
      }
      logic_uScriptAct_PlaySound_target_21_previous.Add(Zenlalio);
      logic_uScriptAct_PlaySound_target_21 = logic_uScriptAct_PlaySound_target_21_previous.ToArray();
      // Called directly from Relay_In_6, so BulletTime starts in the same call that moves
      // Zenlalio, with no delay.
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Play( logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21 );
   }
   
   void Relay_UpdateVolume_21()
   {
      logic_uScriptAct_PlaySound_audioClip_21 = this.BulletTime;
      List<UnityEngine.GameObject> logic_uScriptAct_PlaySound_target_21_previous = new List<UnityEngine.GameObject>();
      if(Zenlalio_previous != Zenlalio ||
         !(m_RegisteredForEvents))
      {
          Zenlalio_previous = Zenlalio;
      }
      logic_uScriptAct_PlaySound_target_21_previous.Add(Zenlalio);
      logic_uScriptAct_PlaySound_target_21 = logic_uScriptAct_PlaySound_target_21_previous.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21 );
   }
   
   void Relay_Stop_21()
   {
      logic_uScriptAct_PlaySound_audioClip_21 = this.BulletTime;
      List<UnityEngine.GameObject> logic_uScriptAct_PlaySound_target_21_previous = new List<UnityEngine.GameObject>();
      if(Zenlalio_previous != Zenlalio ||
         !(m_RegisteredForEvents))
      {
          Zenlalio_previous = Zenlalio;
      }
      logic_uScriptAct_PlaySound_target_21_previous.Add(Zenlalio);
      logic_uScriptAct_PlaySound_target_21 = logic_uScriptAct_PlaySound_target_21_previous.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Stop( logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21 );
   }
   
   // uScriptAct_Delay
    void Relay_In_24()
    {
        // Duration stays at the fixed 0.5, because nothing here reassigns it.
        logic_uScriptAct_Delay_uScriptAct_Delay_24.In( logic_uScriptAct_Delay_Duration_24 );
        logic_uScriptAct_Delay_DrivenDelay_24 = true;
        if(logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay)
        {
            Relay_In_17();
        }
    }
    
    void Relay_DrivenDelay_24()
    {
        // A false return here ends polling for this delay; a true return together with AfterDelay
        // starts the animation.
        logic_uScriptAct_Delay_DrivenDelay_24 = logic_uScriptAct_Delay_uScriptAct_Delay_24.DrivenDelay( );
        if(logic_uScriptAct_Delay_DrivenDelay_24 &&
            logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay)
        {
            Relay_In_17();
        }
    }
    
    // uScriptAct_StopSpeech
    void Relay_In_54()
    {
        // Runs last in Relay_In_6's fan-out, after the speech delay has been armed but before any
        // of the delays is polled by Update.
        logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_54.In();
       
    }
    
}

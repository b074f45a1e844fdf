/*********************************************************************
Auto-generated graph class for 'SYS02_04_Generators'
*********************************************************************/

using UnityEngine;
using System;
using System.Collections.Generic;


[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Script_SYS02_04_Generators : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;

    // External variables
    public GameObject Despawner;
    private GameObject Despawner_previous;
    public GameObject[] DespawnLeft = new GameObject[] {  };
    public GameObject[] DespawnRight = new GameObject[] {  };
    public GameObject Position_Object;
    private GameObject Position_Object_previous;
    public GameObject TriggerLeft;
    private GameObject TriggerLeft_previous;
    public GameObject TriggerRight;
    private GameObject TriggerRight_previous;
    public GameObject[] Disable = new GameObject[] {  };
    Vector3 local_18_UnityEngine_Vector3 = new Vector3(0f, 0f, 0f);
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "SYS02_012.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "SYS02_002";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS02_013.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "SYS02_014.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "SYS02_015.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "SYS02_016.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "SYS02_017.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_9 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "SYS02_012.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_10 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(GameObject);
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "SYS02_009.W";
    float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = (float)0;
    bool logic_uScriptAct_PlaySpeech_Out_11 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_14 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_14 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_14 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = new GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_16 = true;
    uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_20 = new uScriptAct_SetGameObjectPosition( );
    GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_20 = new GameObject[] {};
    UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_20 = new Vector3( );
    System.Boolean logic_uScriptAct_SetGameObjectPosition_AsOffset_20 = (bool)false;
    bool logic_uScriptAct_SetGameObjectPosition_Out_20 = true;
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_22 = new uScriptAct_GetPositionAndRotation( );
    GameObject logic_uScriptAct_GetPositionAndRotation_Target_22 = default(GameObject);
    System.Boolean logic_uScriptAct_GetPositionAndRotation_GetLocal_22 = (bool)false;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_22 = new Vector3( );
    UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_22 = new Quaternion( );
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_22 = new Vector3( );
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_22 = new Vector3( );
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_22 = new Vector3( );
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_22 = new Vector3( );
    bool logic_uScriptAct_GetPositionAndRotation_Out_22 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = new GameObject[] {};
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_44 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_45 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_45 = (float)0.500000;
    System.Boolean logic_uScriptAct_Delay_Immediate_45 = (bool)true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_45 = true;
    System.Boolean logic_uScriptAct_Delay_DrivenDelay_45 = (bool)false;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = new GameObject[] {};
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_46 = true;
    int event_UnityEngine_GameObject_TimesToTrigger_0;
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;
    int event_UnityEngine_GameObject_TimesToTrigger_1;
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1;

    
    private void SyncUnityHooks()
    {
        SyncEventListeners();
    
        if((TriggerRight_previous != TriggerRight) || !m_RegisteredForEvents)
        {
            if(null != TriggerRight_previous)
            {
                // unregister previous TriggerRight helper events.
                uScript_BehaviorCustom inst = TriggerRight_previous.GetComponent<uScript_BehaviorCustom>();
                if(null != inst)
                {
                    inst.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    inst.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    inst.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    inst.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    inst.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    inst.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    inst.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    inst.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        
            TriggerRight_previous = TriggerRight;
            if(null != TriggerRight)
            {
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst = TriggerRight.GetComponent<uScript_BehaviorCustom>();
                if(null == inst)
                {
                    inst = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst)
                {
                    inst.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst2 = TriggerRight.GetComponent<uScript_BehaviorCustom>();
                if(null == inst2)
                {
                    inst2 = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst2)
                {
                    inst2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    inst2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    inst2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    inst2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    inst2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    inst2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    inst2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    inst2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
        if((TriggerLeft_previous != TriggerLeft) || !m_RegisteredForEvents)
        {
            if(null != TriggerLeft_previous)
            {
                // unregister previous TriggerLeft helper events.
                uScript_BehaviorCustom inst = TriggerLeft_previous.GetComponent<uScript_BehaviorCustom>();
                if(null != inst)
                {
                    inst.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    inst.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    inst.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    inst.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    inst.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    inst.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    inst.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    inst.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        
            TriggerLeft_previous = TriggerLeft;
            if(null != TriggerLeft)
            {
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
                if(null == inst)
                {
                    inst = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst)
                {
                    inst.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst2 = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
                if(null == inst2)
                {
                    inst2 = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst2)
                {
                    inst2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    inst2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    inst2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    inst2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    inst2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    inst2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    inst2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    inst2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
        if((Despawner_previous != this.Despawner) || !m_RegisteredForEvents)
        {
            Despawner_previous = this.Despawner;
        }
        if((Position_Object_previous != Position_Object) || !m_RegisteredForEvents)
        {
            Position_Object_previous = Position_Object;
        }
    }
    
    
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if((TriggerRight_previous != TriggerRight) || !m_RegisteredForEvents)
        {
            if(null != TriggerRight_previous)
            {
                // unregister previous TriggerRight helper events.
                uScript_BehaviorCustom inst = TriggerRight_previous.GetComponent<uScript_BehaviorCustom>();
                if(null != inst)
                {
                    inst.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    inst.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    inst.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    inst.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    inst.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    inst.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    inst.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    inst.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        
            TriggerRight_previous = TriggerRight;
            if(null != TriggerRight)
            {
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst = TriggerRight.GetComponent<uScript_BehaviorCustom>();
                if(null == inst)
                {
                    inst = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst)
                {
                    inst.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst2 = TriggerRight.GetComponent<uScript_BehaviorCustom>();
                if(null == inst2)
                {
                    inst2 = TriggerRight.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst2)
                {
                    inst2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    inst2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    inst2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    inst2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    inst2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    inst2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    inst2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    inst2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
        if((TriggerLeft_previous != TriggerLeft) || !m_RegisteredForEvents)
        {
            if(null != TriggerLeft_previous)
            {
                // unregister previous TriggerLeft helper events.
                uScript_BehaviorCustom inst = TriggerLeft_previous.GetComponent<uScript_BehaviorCustom>();
                if(null != inst)
                {
                    inst.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    inst.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    inst.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    inst.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    inst.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    inst.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    inst.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    inst.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        
            TriggerLeft_previous = TriggerLeft;
            if(null != TriggerLeft)
            {
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
                if(null == inst)
                {
                    inst = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst)
                {
                    inst.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                
                // Add helper component for sending events to graph instance. (if missing)
                uScript_BehaviorCustom inst2 = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
                if(null == inst2)
                {
                    inst2 = TriggerLeft.AddComponent<uScript_BehaviorCustom>();
                }
                if(null != inst2)
                {
                    inst2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    inst2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    inst2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    inst2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    inst2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    inst2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    inst2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    inst2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
        if((Despawner_previous != this.Despawner) || !m_RegisteredForEvents)
        {
            Despawner_previous = this.Despawner;
        }
        if((Position_Object_previous != Position_Object) || !m_RegisteredForEvents)
        {
            Position_Object_previous = Position_Object;
        }
    }
    
    void SyncEventListeners()
    {
    }
    
    void UnregisterEventListeners()
    {
        if(null != TriggerRight)
        {
            uScript_BehaviorCustom inst = TriggerRight.GetComponent<uScript_BehaviorCustom>();
            if(null != inst)
            {
                inst.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                inst.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                inst.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                inst.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                inst.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                inst.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                inst.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                inst.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
        }
        if(null != TriggerLeft)
        {
            uScript_BehaviorCustom inst = TriggerLeft.GetComponent<uScript_BehaviorCustom>();
            if(null != inst)
            {
                inst.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                inst.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                inst.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                inst.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                inst.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                inst.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                inst.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                inst.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }
    
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_20.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_22.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_45.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SetParent(g);
    }
    
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_14);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_14);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_14);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);
    }
    
    public void Start()
    {
    
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    public void Update()
    {
        SyncEventListeners();
        if(logic_uScriptAct_Delay_DrivenDelay_45)
        {
            Relay_DrivenDelay_45();
        }
    }
    
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_14);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_14);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_14);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);
    }
    
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOn_0();
    }
    
    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOff_0();
    }
    
    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageToggle_0();
    }
    
    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOneShot_0();
    }
    
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerEnter_0();
    }
    
    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerLeave_0();
    }
    
    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnable_0();
    }
    
    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnDisable_0();
    }
    
    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOn_1();
    }
    
    void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOff_1();
    }
    
    void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageToggle_1();
    }
    
    void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOneShot_1();
    }
    
    void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerEnter_1();
    }
    
    void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerLeave_1();
    }
    
    void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnEnable_1();
    }
    
    void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnDisable_1();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_3();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_6();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_9();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_10();
    }
    void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_11();
    }
    void uScriptAct_ToggleGameObject_OnOut_14(object o, System.EventArgs e)
    {
        Relay_OnOut_14();
    }
    void uScriptAct_ToggleGameObject_OffOut_14(object o, System.EventArgs e)
    {
        Relay_OffOut_14();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_14(object o, System.EventArgs e)
    {
        Relay_ToggleOut_14();
    }
    void uScriptAct_ToggleGameObject_OnOut_16(object o, System.EventArgs e)
    {
        Relay_OnOut_16();
    }
    void uScriptAct_ToggleGameObject_OffOut_16(object o, System.EventArgs e)
    {
        Relay_OffOut_16();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_16(object o, System.EventArgs e)
    {
        Relay_ToggleOut_16();
    }
    
    
    
    /// <summary>
    /// One-shot OnMessageOn. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageOn_0()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnMessageOff. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageOff_0()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnMessageToggle. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageToggle_0()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnMessageOneShot. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageOneShot_0()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnTriggerEnter. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnTriggerEnter_0()
    {
        Relay_In_10();
        Relay_TurnOn_16();
        Relay_SendMessageOffEvent_44();

    }
    
    
    /// <summary>
    /// One-shot OnTriggerLeave. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnTriggerLeave_0()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnEnable. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnEnable_0()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnDisable. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnDisable_0()
    {
    
    }
    
    
    
    
    
    /// <summary>
    /// One-shot OnMessageOn. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageOn_1()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnMessageOff. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageOff_1()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnMessageToggle. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageToggle_1()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnMessageOneShot. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnMessageOneShot_1()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnTriggerEnter. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnTriggerEnter_1()
    {
        Relay_In_3();
        Relay_TurnOn_14();
        Relay_SendMessageOffEvent_44();

    }
    
    
    /// <summary>
    /// One-shot OnTriggerLeave. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnTriggerLeave_1()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnEnable. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnEnable_1()
    {
    
    }
    
    
    /// <summary>
    /// One-shot OnDisable. Relays the GameObject that was subscribed to.
    /// </summary>
    private void Relay_OnDisable_1()
    {
    
    }
    
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_3()
    {
        Relay_In_5();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_3()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_4()
    {

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_5()
    {
        Relay_In_6();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_6()
    {
        Relay_In_7();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_6()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_7()
    {
        Relay_In_8();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_7()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_8()
    {
        Relay_In_9();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_9()
    {

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_9()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_10()
    {
        Relay_In_11();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_10()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);

    }
    
    
    /// <summary>
    /// One-shot FinishedPlaying. Relays an external script.
    /// </summary>
    private void Relay_FinishedPlaying_11()
    {
        Relay_In_4();

    }
    
    
    /// <summary>
    /// Plays an audio clip from an Advanced Speech Profile, located in a nested Speech Bank.
    /// </summary>
    /// <param name="inSpeechID">The lookup ID for the speech clip the method will attempt to play.</param>
    /// <param name="inPlayFrom">An instance of a Unity Game Object, which will determine the physical location of the audio source when the speech clip plays.</param>
    /// <param name="FinishedPlaying">This event has no description, but if you make one it will show up here as a tooltip.</param>
    /// <param name="SpeechDuration">Returns the duration of the speech clip found and played.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_11()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);

    }
    
    
    /// <summary>
    /// One-shot OnOut. Relays an external script.
    /// </summary>
    private void Relay_OnOut_14()
    {

    }
    
    
    /// <summary>
    /// One-shot OffOut. Relays an external script.
    /// </summary>
    private void Relay_OffOut_14()
    {

    }
    
    
    /// <summary>
    /// One-shot ToggleOut. Relays an external script.
    /// </summary>
    private void Relay_ToggleOut_14()
    {

    }
    
    
    /// <summary>
    /// Calls gameObject.SetActive(true) on the specified gameObjects.
    /// </summary>
    void Relay_TurnOn_14()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(DespawnRight);
        logic_uScriptAct_ToggleGameObject_Target_14 = TempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOn(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);

    }
    
    
    /// <summary>
    /// Calls gameObject.SetActive(false) on the specified gameObjects.
    /// </summary>
    void Relay_TurnOff_14()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(DespawnRight);
        logic_uScriptAct_ToggleGameObject_Target_14 = TempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOff(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);

    }
    
    
    /// <summary>
    /// Toggles the GameObjects active state, using GameObject.SetActive().
    /// </summary>
    void Relay_Toggle_14()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(DespawnRight);
        logic_uScriptAct_ToggleGameObject_Target_14 = TempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Toggle(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);

    }
    
    
    /// <summary>
    /// One-shot OnOut. Relays an external script.
    /// </summary>
    private void Relay_OnOut_16()
    {

    }
    
    
    /// <summary>
    /// One-shot OffOut. Relays an external script.
    /// </summary>
    private void Relay_OffOut_16()
    {

    }
    
    
    /// <summary>
    /// One-shot ToggleOut. Relays an external script.
    /// </summary>
    private void Relay_ToggleOut_16()
    {

    }
    
    
    /// <summary>
    /// Calls gameObject.SetActive(true) on the specified gameObjects.
    /// </summary>
    void Relay_TurnOn_16()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(DespawnLeft);
        logic_uScriptAct_ToggleGameObject_Target_16 = TempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
        if(logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out == true)
        {
            Relay_In_22();
        }
    }
    
    
    /// <summary>
    /// Calls gameObject.SetActive(false) on the specified gameObjects.
    /// </summary>
    void Relay_TurnOff_16()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(DespawnLeft);
        logic_uScriptAct_ToggleGameObject_Target_16 = TempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
        if(logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out == true)
        {
            Relay_In_22();
        }
    }
    
    
    /// <summary>
    /// Toggles the GameObjects active state, using GameObject.SetActive().
    /// </summary>
    void Relay_Toggle_16()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(DespawnLeft);
        logic_uScriptAct_ToggleGameObject_Target_16 = TempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
        if(logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Out == true)
        {
            Relay_In_22();
        }
    }
    
    
    /// <summary>
    /// Sets the specified GameObjects position. Supports offset or absolute position using an optional boolean.
    /// GameObject, List of GameObjects, Group of GameObjects, Position
    /// </summary>
    /// <param name="Target">The GameObject(s) that will be affected. Use an optional List Node for multiple objects, or connect a Get Group.</param>
    /// <param name="Position">The final position of the GameObject (s).</param>
    /// <param name="AsOffset">If true, then the 'Position' input is added to the GameObject(s) current position, instead of the method doing an absolute set.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_20()
    {
        List<GameObject> TempList = new List<GameObject>();
        if((Despawner_previous != this.Despawner) || !m_RegisteredForEvents)
        {
            Despawner_previous = this.Despawner;
        }
        TempList.Add(this.Despawner);
        logic_uScriptAct_SetGameObjectPosition_Target_20 = TempList.ToArray();
        logic_uScriptAct_SetGameObjectPosition_Position_20 = local_18_UnityEngine_Vector3;
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_20.In(logic_uScriptAct_SetGameObjectPosition_Target_20, logic_uScriptAct_SetGameObjectPosition_Position_20, logic_uScriptAct_SetGameObjectPosition_AsOffset_20);

    }
    
    
    /// <summary>
    /// Gets the specified GameObject's position and rotation.
    /// </summary>
    /// <param name="Target">The GameObject node connected, will have its position returned.</param>
    /// <param name="GetLocal">If true, method will get the objects local position. Local position is relative to the objects parent's position.</param>
    /// <param name="Position">Represents the position in 3D space of a GameObject.</param>
    /// <param name="EulerAngles">The rotation of the GameObject, expressed as Euler angles.</param>
    /// <param name="Out">Out.</param>
    void Relay_In_22()
    {
        if((Position_Object_previous != Position_Object) || !m_RegisteredForEvents)
        {
            Position_Object_previous = Position_Object;
        }
        
        logic_uScriptAct_GetPositionAndRotation_Target_22 = this.Position_Object;
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_22.In(logic_uScriptAct_GetPositionAndRotation_Target_22, logic_uScriptAct_GetPositionAndRotation_GetLocal_22, out logic_uScriptAct_GetPositionAndRotation_Position_22, out logic_uScriptAct_GetPositionAndRotation_Rotation_22, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_22, out logic_uScriptAct_GetPositionAndRotation_Forward_22, out logic_uScriptAct_GetPositionAndRotation_Up_22, out logic_uScriptAct_GetPositionAndRotation_Right_22);
        local_18_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_22;
        if(logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_22.Out == true)
        {
            Relay_In_20();
        }
    }
    
    
    /// <summary>
    /// Sends a Behavior Script Event message to the specified GameObjects. Use the BSED, EventType Enum list to choose what message you want to send.
    /// </summary>
    /// <param name="SendMessageOnEvent">This method sends the Behavior Script OnMessage On event to the specified GameObject(s).</param>
    /// <param name="SendMessageOffEvent">This method sends the Behavior Script OnMessage Off event to the specified GameObject(s).</param>
    /// <param name="SendMessageToggleEvent">This method sends the Behavior Script OnMessage Toggle event to the specified GameObject(s).</param>
    /// <param name="SendMessageOneShotEvent">This method sends the Behavior Script OnMessage OneShot event to the specified GameObject(s).</param>
    /// <param name="SendMessageTriggerEnterEvent">This method sends the Behavior Script OnTrigger Enter event to the specified GameObject(s).</param>
    /// <param name="SendMessageTriggerLeaveEvent">This method sends the Behavior Script OnTrigger Leave event to the specified GameObject(s).</param>
    /// <param name="SendMessageEnableEvent">This method sends the Behavior Script OnEnble event to the specified GameObject(s).</param>
    /// <param name="SendMessageDisableEvent">This method sends the Behavior Script OnDisable event to the specified GameObject(s).</param>
    /// <param name="inTarget">The target (or targets) to have their methods called. Attach a Get Procedure node, or List, if you have multiple targets.</param>
    /// <param name="inToChildren">If true, the Method is called on the specfied GameObjects children (if any).</param>
    /// <param name="BusyTarget">Do not attempt to call this method on a target that has an active instance of this method already running.</param>
    /// <param name="Out">Out.</param>
    void Relay_SendMessageOnEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageOffEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageToggleEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageOneShotEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageTriggerEnterEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageTriggerLeaveEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageEnableEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    void Relay_SendMessageDisableEvent_44()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_44, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_44);
        if(logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_44.Out == true)
        {
            Relay_In_45();
        }
    }
    
    
    /// <summary>
    /// Delays calling Relay_Out The Delay may be changed any time before Out is called
    /// </summary>
    /// <param name="Duration">The delay amount in seconds</param>
    /// <param name="Immediate">First run of a repeating timer will run immediately (usefull for polling update situations)</param>
    /// <param name="AfterDelay">Calls the specified "Out" relay after the amount of time passed into "Duration".</param>
    /// <param name="DrivenDelay">On True - run the DrivenDelay method once in your update</param>
    /// <param name="CanceledDelay">Called when Method is Called while the delay is counting down</param>
    void Relay_In_45()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_45.In(logic_uScriptAct_Delay_Duration_45);
        logic_uScriptAct_Delay_DrivenDelay_45 = true;
        if(logic_uScriptAct_Delay_uScriptAct_Delay_45.AfterDelay == true)
        {
            Relay_SendMessageDisableEvent_46();
        }
    }
    
    
    /// <summary>
    /// Perform the 'Out' relay of Relay_In when the delay set has been met. (Only runs DrivenDelay while the delay has not yet been met.)
    /// </summary>
    void Relay_DrivenDelay_45()
    {
        logic_uScriptAct_Delay_DrivenDelay_45 = logic_uScriptAct_Delay_uScriptAct_Delay_45.DrivenDelay();
        if((logic_uScriptAct_Delay_DrivenDelay_45 == true) && (logic_uScriptAct_Delay_uScriptAct_Delay_45.AfterDelay == true))
        {
            Relay_SendMessageDisableEvent_46();
        }
    }
    
    
    /// <summary>
    /// Sends a Behavior Script Event message to the specified GameObjects. Use the BSED, EventType Enum list to choose what message you want to send.
    /// </summary>
    /// <param name="SendMessageOnEvent">This method sends the Behavior Script OnMessage On event to the specified GameObject(s).</param>
    /// <param name="SendMessageOffEvent">This method sends the Behavior Script OnMessage Off event to the specified GameObject(s).</param>
    /// <param name="SendMessageToggleEvent">This method sends the Behavior Script OnMessage Toggle event to the specified GameObject(s).</param>
    /// <param name="SendMessageOneShotEvent">This method sends the Behavior Script OnMessage OneShot event to the specified GameObject(s).</param>
    /// <param name="SendMessageTriggerEnterEvent">This method sends the Behavior Script OnTrigger Enter event to the specified GameObject(s).</param>
    /// <param name="SendMessageTriggerLeaveEvent">This method sends the Behavior Script OnTrigger Leave event to the specified GameObject(s).</param>
    /// <param name="SendMessageEnableEvent">This method sends the Behavior Script OnEnble event to the specified GameObject(s).</param>
    /// <param name="SendMessageDisableEvent">This method sends the Behavior Script OnDisable event to the specified GameObject(s).</param>
    /// <param name="inTarget">The target (or targets) to have their methods called. Attach a Get Procedure node, or List, if you have multiple targets.</param>
    /// <param name="inToChildren">If true, the Method is called on the specfied GameObjects children (if any).</param>
    /// <param name="BusyTarget">Do not attempt to call this method on a target that has an active instance of this method already running.</param>
    /// <param name="Out">Out.</param>
    void Relay_SendMessageOnEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageOffEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageToggleEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageOneShotEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageTriggerEnterEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageTriggerLeaveEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageEnableEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    
    void Relay_SendMessageDisableEvent_46()
    {
        List<GameObject> TempList = new List<GameObject>();
        TempList.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46 = TempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_46.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_46, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_46);
    }
    
    

}

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using UnityEngine;


[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]

[System.Serializable]
public class Script_AW02_LockDoor : uScriptLogic
{
	
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	
	private bool m_RegisteredForEvents = false;
	
	//uScript Generated Code - Do not edit below this line - v1.0.52
	public GameObject Battle1;
	private GameObject Battle1_previous;
	public GameObject Battle2;
	private GameObject Battle2_previous;
	public GameObject TurnOnBattle;
	private GameObject TurnOnBattle_previous;
	#pragma warning disable 0414
	private GameObject owner_Connection_1 = null;
	#pragma warning restore 0414
	public GameObject[] BlockerOn = {};
	public GameObject[] LockDoor = {};
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[]{};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
	bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay( );
	float logic_uScriptAct_Delay_Duration_6 = (float)0.5;
	bool logic_uScriptAct_Delay_Immediate_6 = (bool)true;
	bool logic_uScriptAct_Delay_AfterDelay_6 = (bool)true;
	bool logic_uScriptAct_Delay_DrivenDelay_6 = false;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7 = new uScriptAct_SendBehaviorEventToTarget( );
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = {};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 = (bool)true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_7 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_22 = new GameObject[]{};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 = (bool)true;
	bool logic_uScriptAct_ToggleGameObject_Out_22 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27 = new uScriptAct_ToggleGameObject( );
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_27 = new GameObject[]{};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_27 = (bool)true;
	bool logic_uScriptAct_ToggleGameObject_Out_27 = true;
	//Event defines
	private int event_UnityEngine_GameObject_TimesToTrigger_4 = (int)0;
	private GameObject event_UnityEngine_GameObject_GameObject_4;
	private int event_UnityEngine_GameObject_TimesToTrigger_16 = (int)0;
	private GameObject event_UnityEngine_GameObject_GameObject_16;
	private int event_UnityEngine_GameObject_TimesToTrigger_19 = (int)0;
	private GameObject event_UnityEngine_GameObject_GameObject_19;
	
	
	
	// Use this for initialization
	public void Awake()
	{
	    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += uScriptAct_ToggleGameObject_OnOut_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += uScriptAct_ToggleGameObject_OffOut_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut += uScriptAct_ToggleGameObject_OnOut_22;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut += uScriptAct_ToggleGameObject_OffOut_22;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_22;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.OnOut += uScriptAct_ToggleGameObject_OnOut_27;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.OffOut += uScriptAct_ToggleGameObject_OffOut_27;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_27;
	}
	
	void SyncUnityHooks()
	{
		SyncEventListeners();
		
		if( (UnityEngine.Object)this.Battle1_previous != (UnityEngine.Object)this.Battle1 || m_RegisteredForEvents == false )
		{
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle1_previous)
			{
				uScript_BehaviorCustom component = Battle1_previous.GetComponent<uScript_BehaviorCustom>();
				if((UnityEngine.Object)null != (UnityEngine.Object)component)
				{
				   component.OnMessageOn   -= Instance_OnMessageOn_16;
				   component.OnMessageOff  -= Instance_OnMessageOff_16;
				   component.OnMessageToggle -= Instance_OnMessageToggle_16;
				   component.OnMessageOneShot -= Instance_OnMessageOneShot_16;
				   component.OnTriggerEnter  -= Instance_OnTriggerEnter_16;
				   component.OnTriggerLeave  -= Instance_OnTriggerLeave_16;
				   component.OnEnable        -= Instance_OnEnable_16;
				   component.OnDisable       -= Instance_OnDisable_16;
				}
			}
			this.Battle1_previous = this.Battle1;
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle1)
			{
			    uScript_BehaviorCustom component = Battle1.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component)
			    {
				    component = (uScript_BehaviorCustom)this.Battle1.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component)
			    {
				    component.TimesToTrigger  = event_UnityEngine_GameObject_TimesToTrigger_16;
			    }
			    uScript_BehaviorCustom component1 = Battle1.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component1)
			    {
				    component1 = (uScript_BehaviorCustom)this.Battle1.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component1)
			    {
				   component1.OnMessageOn   += Instance_OnMessageOn_16;
				   component1.OnMessageOff  += Instance_OnMessageOff_16;
				   component1.OnMessageToggle += Instance_OnMessageToggle_16;
				   component1.OnMessageOneShot += Instance_OnMessageOneShot_16;
				   component1.OnTriggerEnter  += Instance_OnTriggerEnter_16;
				   component1.OnTriggerLeave  += Instance_OnTriggerLeave_16;
				   component1.OnEnable        += Instance_OnEnable_16;
				   component1.OnDisable       += Instance_OnDisable_16;
				}
			}
		}
		if( (UnityEngine.Object)this.Battle2_previous != (UnityEngine.Object)this.Battle2 || m_RegisteredForEvents == false )
		{
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle2_previous)
			{
				uScript_BehaviorCustom component2 = Battle2_previous.GetComponent<uScript_BehaviorCustom>();
				if((UnityEngine.Object)null != (UnityEngine.Object)component2)
				{
				   component2.OnMessageOn   -= Instance_OnMessageOn_19;
				   component2.OnMessageOff  -= Instance_OnMessageOff_19;
				   component2.OnMessageToggle -= Instance_OnMessageToggle_19;
				   component2.OnMessageOneShot -= Instance_OnMessageOneShot_19;
				   component2.OnTriggerEnter  -= Instance_OnTriggerEnter_19;
				   component2.OnTriggerLeave  -= Instance_OnTriggerLeave_19;
				   component2.OnEnable        -= Instance_OnEnable_19;
				   component2.OnDisable       -= Instance_OnDisable_19;
				}
			}
			this.Battle2_previous = this.Battle2;
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle2)
			{
			    uScript_BehaviorCustom component3 = Battle2.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component3)
			    {
				    component3 = (uScript_BehaviorCustom)this.Battle2.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component3)
			    {
				    component3.TimesToTrigger  = event_UnityEngine_GameObject_TimesToTrigger_19;
			    }
			    uScript_BehaviorCustom component4 = Battle2.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component4)
			    {
				    component4 = (uScript_BehaviorCustom)this.Battle2.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component4)
			    {
				   component4.OnMessageOn   += Instance_OnMessageOn_19;
				   component4.OnMessageOff  += Instance_OnMessageOff_19;
				   component4.OnMessageToggle += Instance_OnMessageToggle_19;
				   component4.OnMessageOneShot += Instance_OnMessageOneShot_19;
				   component4.OnTriggerEnter  += Instance_OnTriggerEnter_19;
				   component4.OnTriggerLeave  += Instance_OnTriggerLeave_19;
				   component4.OnEnable        += Instance_OnEnable_19;
				   component4.OnDisable       += Instance_OnDisable_19;
				}
			}
		}
		if( (UnityEngine.Object)this.TurnOnBattle_previous != (UnityEngine.Object)this.TurnOnBattle || m_RegisteredForEvents == false )
		{
			this.TurnOnBattle_previous = this.TurnOnBattle;
		}
		
		if( owner_Connection_1 == null || m_RegisteredForEvents == false )
		{
			owner_Connection_1 = parentGameObject;
			if((UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1)
			{
			    uScript_BehaviorCustom component5 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component5)
			    {
				    component5 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component5)
			    {
				    component5.TimesToTrigger  = event_UnityEngine_GameObject_TimesToTrigger_4;
			    }
			    uScript_BehaviorCustom component6 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component6)
			    {
				    component6 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component6)
			    {
				   component6.OnMessageOn   += Instance_OnMessageOn_4;
				   component6.OnMessageOff  += Instance_OnMessageOff_4;
				   component6.OnMessageToggle += Instance_OnMessageToggle_4;
				   component6.OnMessageOneShot += Instance_OnMessageOneShot_4;
				   component6.OnTriggerEnter  += Instance_OnTriggerEnter_4;
				   component6.OnTriggerLeave  += Instance_OnTriggerLeave_4;
				   component6.OnEnable        += Instance_OnEnable_4;
				   component6.OnDisable       += Instance_OnDisable_4;
				}
			}
		}
	}
					
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		if( (UnityEngine.Object)this.Battle1_previous != (UnityEngine.Object)this.Battle1 || m_RegisteredForEvents == false )
		{
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle1_previous)
			{
				uScript_BehaviorCustom component = Battle1_previous.GetComponent<uScript_BehaviorCustom>();
				if((UnityEngine.Object)null != (UnityEngine.Object)component)
				{
				   component.OnMessageOn   -= Instance_OnMessageOn_16;
				   component.OnMessageOff  -= Instance_OnMessageOff_16;
				   component.OnMessageToggle -= Instance_OnMessageToggle_16;
				   component.OnMessageOneShot -= Instance_OnMessageOneShot_16;
				   component.OnTriggerEnter  -= Instance_OnTriggerEnter_16;
				   component.OnTriggerLeave  -= Instance_OnTriggerLeave_16;
				   component.OnEnable        -= Instance_OnEnable_16;
				   component.OnDisable       -= Instance_OnDisable_16;
				}
			}
			this.Battle1_previous = this.Battle1;
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle1)
			{
			    uScript_BehaviorCustom component = Battle1.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component)
			    {
				    component = (uScript_BehaviorCustom)this.Battle1.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component)
			    {
				    component.TimesToTrigger  = event_UnityEngine_GameObject_TimesToTrigger_16;
			    }
			    uScript_BehaviorCustom component1 = Battle1.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component1)
			    {
				    component1 = (uScript_BehaviorCustom)this.Battle1.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component1)
			    {
				   component1.OnMessageOn   += Instance_OnMessageOn_16;
				   component1.OnMessageOff  += Instance_OnMessageOff_16;
				   component1.OnMessageToggle += Instance_OnMessageToggle_16;
				   component1.OnMessageOneShot += Instance_OnMessageOneShot_16;
				   component1.OnTriggerEnter  += Instance_OnTriggerEnter_16;
				   component1.OnTriggerLeave  += Instance_OnTriggerLeave_16;
				   component1.OnEnable        += Instance_OnEnable_16;
				   component1.OnDisable       += Instance_OnDisable_16;
				}
			}
		}
		if( (UnityEngine.Object)this.Battle2_previous != (UnityEngine.Object)this.Battle2 || m_RegisteredForEvents == false )
		{
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle2_previous)
			{
				uScript_BehaviorCustom component2 = Battle2_previous.GetComponent<uScript_BehaviorCustom>();
				if((UnityEngine.Object)null != (UnityEngine.Object)component2)
				{
				   component2.OnMessageOn   -= Instance_OnMessageOn_19;
				   component2.OnMessageOff  -= Instance_OnMessageOff_19;
				   component2.OnMessageToggle -= Instance_OnMessageToggle_19;
				   component2.OnMessageOneShot -= Instance_OnMessageOneShot_19;
				   component2.OnTriggerEnter  -= Instance_OnTriggerEnter_19;
				   component2.OnTriggerLeave  -= Instance_OnTriggerLeave_19;
				   component2.OnEnable        -= Instance_OnEnable_19;
				   component2.OnDisable       -= Instance_OnDisable_19;
				}
			}
			this.Battle2_previous = this.Battle2;
			if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle2)
			{
			    uScript_BehaviorCustom component3 = Battle2.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component3)
			    {
				    component3 = (uScript_BehaviorCustom)this.Battle2.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component3)
			    {
				    component3.TimesToTrigger  = event_UnityEngine_GameObject_TimesToTrigger_19;
			    }
			    uScript_BehaviorCustom component4 = Battle2.GetComponent<uScript_BehaviorCustom>();
			    if((UnityEngine.Object)null == (UnityEngine.Object)component4)
			    {
				    component4 = (uScript_BehaviorCustom)this.Battle2.AddComponent<uScript_BehaviorCustom>();
			    }
				if((UnityEngine.Object)null != (UnityEngine.Object)component4)
			    {
				   component4.OnMessageOn   += Instance_OnMessageOn_19;
				   component4.OnMessageOff  += Instance_OnMessageOff_19;
				   component4.OnMessageToggle += Instance_OnMessageToggle_19;
				   component4.OnMessageOneShot += Instance_OnMessageOneShot_19;
				   component4.OnTriggerEnter  += Instance_OnTriggerEnter_19;
				   component4.OnTriggerLeave  += Instance_OnTriggerLeave_19;
				   component4.OnEnable        += Instance_OnEnable_19;
				   component4.OnDisable       += Instance_OnDisable_19;
				}
			}
		}
		if( (UnityEngine.Object)this.TurnOnBattle_previous != (UnityEngine.Object)this.TurnOnBattle || m_RegisteredForEvents == false )
		{
			this.TurnOnBattle_previous = this.TurnOnBattle;
		}
		
		if( m_RegisteredForEvents == false && null != owner_Connection_1 )
		{
			uScript_BehaviorCustom component5 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if((UnityEngine.Object)null == (UnityEngine.Object)component5)
			{
				component5 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if((UnityEngine.Object)null != (UnityEngine.Object)component5)
			{
				component5.TimesToTrigger  = event_UnityEngine_GameObject_TimesToTrigger_4;
			}
			uScript_BehaviorCustom component6 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if((UnityEngine.Object)null == (UnityEngine.Object)component6)
			{
				component6 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if((UnityEngine.Object)null != (UnityEngine.Object)component6)
			{
			   component6.OnMessageOn   += Instance_OnMessageOn_4;
			   component6.OnMessageOff  += Instance_OnMessageOff_4;
			   component6.OnMessageToggle += Instance_OnMessageToggle_4;
			   component6.OnMessageOneShot += Instance_OnMessageOneShot_4;
			   component6.OnTriggerEnter  += Instance_OnTriggerEnter_4;
			   component6.OnTriggerLeave  += Instance_OnTriggerLeave_4;
			   component6.OnEnable        += Instance_OnEnable_4;
			   component6.OnDisable       += Instance_OnDisable_4;
			}
		}
	}
	
	void SyncEventListeners()
	{
	}
	
	void UnregisterEventListeners()
	{
		if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle1)
		{
			uScript_BehaviorCustom component = Battle1.GetComponent<uScript_BehaviorCustom>();
			if((UnityEngine.Object)null != (UnityEngine.Object)component)
			{
			   component.OnMessageOn   -= Instance_OnMessageOn_16;
			   component.OnMessageOff  -= Instance_OnMessageOff_16;
			   component.OnMessageToggle -= Instance_OnMessageToggle_16;
			   component.OnMessageOneShot -= Instance_OnMessageOneShot_16;
			   component.OnTriggerEnter  -= Instance_OnTriggerEnter_16;
			   component.OnTriggerLeave  -= Instance_OnTriggerLeave_16;
			   component.OnEnable        -= Instance_OnEnable_16;
			   component.OnDisable       -= Instance_OnDisable_16;
			}
		}
		if((UnityEngine.Object)null != (UnityEngine.Object)this.Battle2)
		{
			uScript_BehaviorCustom component1 = Battle2.GetComponent<uScript_BehaviorCustom>();
			if((UnityEngine.Object)null != (UnityEngine.Object)component1)
			{
			   component1.OnMessageOn   -= Instance_OnMessageOn_19;
			   component1.OnMessageOff  -= Instance_OnMessageOff_19;
			   component1.OnMessageToggle -= Instance_OnMessageToggle_19;
			   component1.OnMessageOneShot -= Instance_OnMessageOneShot_19;
			   component1.OnTriggerEnter  -= Instance_OnTriggerEnter_19;
			   component1.OnTriggerLeave  -= Instance_OnTriggerLeave_19;
			   component1.OnEnable        -= Instance_OnEnable_19;
			   component1.OnDisable       -= Instance_OnDisable_19;
			}
		}
		if((UnityEngine.Object)null != (UnityEngine.Object)owner_Connection_1)
		{
			uScript_BehaviorCustom component2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if((UnityEngine.Object)null != (UnityEngine.Object)component2)
			{
			   component2.OnMessageOn   -= Instance_OnMessageOn_4;
			   component2.OnMessageOff  -= Instance_OnMessageOff_4;
			   component2.OnMessageToggle -= Instance_OnMessageToggle_4;
			   component2.OnMessageOneShot -= Instance_OnMessageOneShot_4;
			   component2.OnTriggerEnter  -= Instance_OnTriggerEnter_4;
			   component2.OnTriggerLeave  -= Instance_OnTriggerLeave_4;
			   component2.OnEnable        -= Instance_OnEnable_4;
			   component2.OnDisable       -= Instance_OnDisable_4;
			}
		}
	}
	
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.SetParent(g);
	}
	public void Start()
	{
		this.SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	public void OnEnable()
	{
		this.RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	public void OnDisable()
	{
		this.UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	// Update is called once per frame
	public void Update()
	{
		SyncEventListeners();
		if( logic_uScriptAct_Delay_DrivenDelay_6 == true )
		{ 
			Relay_DrivenDelay_6();
		}
	}
	
	public void OnDestroy()
	{
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= uScriptAct_ToggleGameObject_OnOut_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= uScriptAct_ToggleGameObject_OffOut_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_5;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut -= uScriptAct_ToggleGameObject_OnOut_22;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut -= uScriptAct_ToggleGameObject_OffOut_22;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_22;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.OnOut -= uScriptAct_ToggleGameObject_OnOut_27;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.OffOut -= uScriptAct_ToggleGameObject_OffOut_27;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_27;
	}
	
	
	
	void Instance_OnMessageOn_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnMessageOn_4();
	}
	void Instance_OnMessageOff_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnMessageOff_4();
	}
	void Instance_OnMessageToggle_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnMessageToggle_4();
	}
	void Instance_OnMessageOneShot_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnMessageOneShot_4();
	}
	void Instance_OnTriggerEnter_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnTriggerEnter_4();
	}
	void Instance_OnTriggerLeave_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnTriggerLeave_4();
	}
	void Instance_OnEnable_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnEnable_4();
	}
	void Instance_OnDisable_4(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_4 = e.GameObject;
		Relay_OnDisable_4();
	}
	
	
	void Instance_OnMessageOn_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnMessageOn_16();
	}
	void Instance_OnMessageOff_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnMessageOff_16();
	}
	void Instance_OnMessageToggle_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnMessageToggle_16();
	}
	void Instance_OnMessageOneShot_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnMessageOneShot_16();
	}
	void Instance_OnTriggerEnter_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnTriggerEnter_16();
	}
	void Instance_OnTriggerLeave_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnTriggerLeave_16();
	}
	void Instance_OnEnable_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnEnable_16();
	}
	void Instance_OnDisable_16(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_16 = e.GameObject;
		Relay_OnDisable_16();
	}
	
	
	void Instance_OnMessageOn_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnMessageOn_19();
	}
	void Instance_OnMessageOff_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnMessageOff_19();
	}
	void Instance_OnMessageToggle_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnMessageToggle_19();
	}
	void Instance_OnMessageOneShot_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnMessageOneShot_19();
	}
	void Instance_OnTriggerEnter_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnTriggerEnter_19();
	}
	void Instance_OnTriggerLeave_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnTriggerLeave_19();
	}
	void Instance_OnEnable_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnEnable_19();
	}
	void Instance_OnDisable_19(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_19 = e.GameObject;
		Relay_OnDisable_19();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_5(object o, EventArgs e)
	{
		Relay_OnOut_5();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_5(object o, EventArgs e)
	{
		Relay_OffOut_5();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_5(object o, EventArgs e)
	{
		Relay_ToggleOut_5();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_22(object o, EventArgs e)
	{
		Relay_OnOut_22();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_22(object o, EventArgs e)
	{
		Relay_OffOut_22();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_22(object o, EventArgs e)
	{
		Relay_ToggleOut_22();
	}
	
	void uScriptAct_ToggleGameObject_OnOut_27(object o, EventArgs e)
	{
		Relay_OnOut_27();
	}
	
	void uScriptAct_ToggleGameObject_OffOut_27(object o, EventArgs e)
	{
		Relay_OffOut_27();
	}
	
	void uScriptAct_ToggleGameObject_ToggleOut_27(object o, EventArgs e)
	{
		Relay_ToggleOut_27();
	}
	
	void Relay_SendMessageOnEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageOffEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageToggleEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageOneShotEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageTriggerEnterEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageTriggerLeaveEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageEnableEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_SendMessageDisableEvent_3()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
		
		if( (bool)logic_uScriptAct_SendBehaviorEventToTarget_Out_3 )
		{
			Relay_In_6();
			return;
		}
	}
	
	void Relay_OnMessageOn_4()
	{
		
		
	}
	
	void Relay_OnMessageOff_4()
	{
		
		
	}
	
	void Relay_OnMessageToggle_4()
	{
		
		
	}
	
	void Relay_OnMessageOneShot_4()
	{
		
		
	}
	
	void Relay_OnTriggerEnter_4()
	{
		
		Relay_SendMessageOffEvent_3();
		
		Relay_TurnOn_5();
	}
	
	void Relay_OnTriggerLeave_4()
	{
		
		
	}
	
	void Relay_OnEnable_4()
	{
		
		
	}
	
	void Relay_OnDisable_4()
	{
		
		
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
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( BlockerOn );
		
		logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
	}
	
	void Relay_TurnOff_5()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( BlockerOn );
		
		logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
	}
	
	void Relay_Toggle_5()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( BlockerOn );
		
		logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
	}
	
	void Relay_In_6()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_6.In( logic_uScriptAct_Delay_Duration_6 );
		logic_uScriptAct_Delay_DrivenDelay_6 = true;
		logic_uScriptAct_Delay_AfterDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay;
		if( (bool)logic_uScriptAct_Delay_AfterDelay_6 )
		{
			Relay_SendMessageDisableEvent_7();
			return;
		}
	}

	void Relay_DrivenDelay_6(){
		logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay();
		if( logic_uScriptAct_Delay_DrivenDelay_6 == true && logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay == true )
		{ 
			Relay_SendMessageDisableEvent_7();
			return;
		}
	}
	
	void Relay_SendMessageOnEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageOffEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageToggleEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageOneShotEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageTriggerEnterEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageTriggerLeaveEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageEnableEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_SendMessageDisableEvent_7()
	{
		List<GameObject> list = new List<GameObject>( );
		list.AddRange( LockDoor );
		
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
		
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 );
	}
	
	void Relay_OnMessageOn_16()
	{
		
		
	}
	
	void Relay_OnMessageOff_16()
	{
		
		
	}
	
	void Relay_OnMessageToggle_16()
	{
		
		
	}
	
	void Relay_OnMessageOneShot_16()
	{
		
		
	}
	
	void Relay_OnTriggerEnter_16()
	{
		
		Relay_TurnOn_22();
	}
	
	void Relay_OnTriggerLeave_16()
	{
		
		
	}
	
	void Relay_OnEnable_16()
	{
		
		
	}
	
	void Relay_OnDisable_16()
	{
		
		
	}
	
	void Relay_OnMessageOn_19()
	{
		
		
	}
	
	void Relay_OnMessageOff_19()
	{
		
		
	}
	
	void Relay_OnMessageToggle_19()
	{
		
		
	}
	
	void Relay_OnMessageOneShot_19()
	{
		
		
	}
	
	void Relay_OnTriggerEnter_19()
	{
		
		Relay_TurnOn_22();
	}
	
	void Relay_OnTriggerLeave_19()
	{
		
		
	}
	
	void Relay_OnEnable_19()
	{
		
		
	}
	
	void Relay_OnDisable_19()
	{
		
		
	}
	
	void Relay_OnOut_22()
	{
		
		
	}
	
	void Relay_OffOut_22()
	{
		
		
	}
	
	void Relay_ToggleOut_22()
	{
		
		
	}
	
	void Relay_TurnOn_22()
	{
		List<GameObject> list = new List<GameObject>( );
		if((UnityEngine.Object)this.TurnOnBattle_previous != (UnityEngine.Object)this.TurnOnBattle || m_RegisteredForEvents == false )
		{
			this.TurnOnBattle_previous = this.TurnOnBattle;
		}
		list.Add( TurnOnBattle );
		
		logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOn( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
		logic_uScriptAct_ToggleGameObject_Out_22 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Out;
		if( (bool)logic_uScriptAct_ToggleGameObject_Out_22 )
		{
			Relay_TurnOff_27();
			return;
		}
	}
	
	void Relay_TurnOff_22()
	{
		List<GameObject> list = new List<GameObject>( );
		if((UnityEngine.Object)this.TurnOnBattle_previous != (UnityEngine.Object)this.TurnOnBattle || m_RegisteredForEvents == false )
		{
			this.TurnOnBattle_previous = this.TurnOnBattle;
		}
		list.Add( TurnOnBattle );
		
		logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOff( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
		logic_uScriptAct_ToggleGameObject_Out_22 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Out;
		if( (bool)logic_uScriptAct_ToggleGameObject_Out_22 )
		{
			Relay_TurnOff_27();
			return;
		}
	}
	
	void Relay_Toggle_22()
	{
		List<GameObject> list = new List<GameObject>( );
		if((UnityEngine.Object)this.TurnOnBattle_previous != (UnityEngine.Object)this.TurnOnBattle || m_RegisteredForEvents == false )
		{
			this.TurnOnBattle_previous = this.TurnOnBattle;
		}
		list.Add( TurnOnBattle );
		
		logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Toggle( logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 );
		logic_uScriptAct_ToggleGameObject_Out_22 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Out;
		if( (bool)logic_uScriptAct_ToggleGameObject_Out_22 )
		{
			Relay_TurnOff_27();
			return;
		}
	}
	
	void Relay_OnOut_27()
	{
		
		
	}
	
	void Relay_OffOut_27()
	{
		
		
	}
	
	void Relay_ToggleOut_27()
	{
		
		
	}
	
	void Relay_TurnOn_27()
	{
		List<GameObject> list = new List<GameObject>( );
		list.Add( owner_Connection_1 );
		
		logic_uScriptAct_ToggleGameObject_Target_27 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.TurnOn( logic_uScriptAct_ToggleGameObject_Target_27, logic_uScriptAct_ToggleGameObject_DeactivateChildren_27 );
	}
	
	void Relay_TurnOff_27()
	{
		List<GameObject> list = new List<GameObject>( );
		list.Add( owner_Connection_1 );
		
		logic_uScriptAct_ToggleGameObject_Target_27 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.TurnOff( logic_uScriptAct_ToggleGameObject_Target_27, logic_uScriptAct_ToggleGameObject_DeactivateChildren_27 );
	}
	
	void Relay_Toggle_27()
	{
		List<GameObject> list = new List<GameObject>( );
		list.Add( owner_Connection_1 );
		
		logic_uScriptAct_ToggleGameObject_Target_27 = list.ToArray();
		
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_27.Toggle( logic_uScriptAct_ToggleGameObject_Target_27, logic_uScriptAct_ToggleGameObject_DeactivateChildren_27 );
	}
}

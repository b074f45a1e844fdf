/*
 * Waits for a battle to start on the parent GameObject, runs two delays one after the other
 * (durations 3 and then 5), and then turns off the parent GameObject. Battle events come from a
 * uScript_OnBattleStateChanged component on owner_Connection_3, which is found or added when the
 * script hooks up. BattleStart calls Relay_In_2, which starts the first delay. Update keeps
 * polling each delay while its DrivenDelay flag is set, and a finished delay passes control to the
 * next stage. SetParent must run before Start, because both owner fields are copied from
 * parentGameObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;


[NodePath("Graphs")]

[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_AW01_04 : uScriptLogic
{
    /// <summary>
    /// Stays false until Start or OnEnable has run. OnDisable clears it, so the next OnEnable
    /// subscribes again.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Called from Start. If an owner is missing or the script is not yet registered, it sets both
    /// owners from parentGameObject and subscribes the three battle handlers.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        if (null == owner_Connection_3 || m_RegisteredForEvents == false)
        {
            owner_Connection_3 = parentGameObject;
            if (null != owner_Connection_3)
            {
                 var instance = owner_Connection_3.GetComponent<uScript_OnBattleStateChanged>();
                 if (null == instance)
                 {
                     // Adds the event component when it is missing, so subscribing always has an
                     // event source.
                     instance = owner_Connection_3.AddComponent<uScript_OnBattleStateChanged>();
                 }
                 if (null != instance)
                 {
                     instance.BattleStart += Instance_BattleStart_1;
                     instance.BattleUpdate += Instance_BattleUpdate_1;
                     instance.BattleEnd += Instance_BattleEnd_1;
                 }
            }
        }
        // owner_Connection_5 is the object that the toggle node later switches off.
        if (null == owner_Connection_5 || m_RegisteredForEvents == false)
        {
            owner_Connection_5 = parentGameObject;
        }
    }
    
    /// <summary>
    /// On the very first OnEnable, owner_Connection_3 is still null because Start has not yet
    /// assigned it, so that first subscription happens in SyncUnityHooks instead.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (m_RegisteredForEvents == false)
        {
            if (null != owner_Connection_3)
            {
                var instance = owner_Connection_3.GetComponent<uScript_OnBattleStateChanged>();
                 if (null == instance)
                 {
                     instance = owner_Connection_3.AddComponent<uScript_OnBattleStateChanged>();
                 }
                 if (null != instance)
                 {
                     instance.BattleStart += Instance_BattleStart_1;
                     instance.BattleUpdate += Instance_BattleUpdate_1;
                     instance.BattleEnd += Instance_BattleEnd_1;
                 }
            }
        }
    }
    
    /// <summary>
    /// Has an empty body, although the hook methods and Update still call it every time.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Only looks up the component and never adds one, so an owner without it is left alone.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_3)
        {
            var instance = owner_Connection_3.GetComponent<uScript_OnBattleStateChanged>();
            if (null != instance)
            {
                instance.BattleStart -= Instance_BattleStart_1;
                instance.BattleUpdate -= Instance_BattleUpdate_1;
                instance.BattleEnd -= Instance_BattleEnd_1;
            }
        }
    }
    
    /// <summary>
    /// Passes the same parent to the three logic nodes. It must come before Start, or both owners
    /// stay null and nothing subscribes.
    /// </summary>
    public override void SetParent(GameObject g)
    {
         parentGameObject = g;
         logic_uScriptAct_Delay_uScriptAct_Delay_2.SetParent(g);
         logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
         logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
    }
    
   GameObject parentGameObject;

    uScript_GUI thisScriptsOnGuiListener;
    GameObject owner_Connection_3;
    GameObject owner_Connection_5;
    /// <summary>
    /// Holds the Combatants value of the most recent battle event, whichever of the three events it
    /// was.
    /// </summary>
    int event_UnityEngine_GameObject_Combatants_1;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_2 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_2 = (float) 3;
    System.Boolean logic_uScriptAct_Delay_Immediate_2 = (bool) true;
    /// <summary>
    /// Stands as the delay's output flag; the relays read AfterDelay from the node itself.
    /// </summary>
    System.Boolean logic_uScriptAct_Delay_AfterDelay_2 = (bool) true;
    /// <summary>
    /// While this is true, Update calls Relay_DrivenDelay_2 on each frame.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_2 = false;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject();
    /// <summary>
    /// Starts empty and is replaced with a one-element array that holds owner_Connection_5 whenever
    /// a toggle relay runs.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = { };
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool) true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_4 = (bool) true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_9 = (float) 5;
    System.Boolean logic_uScriptAct_Delay_Immediate_9 = (bool) true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_9 = (bool) true;
    bool logic_uScriptAct_Delay_DrivenDelay_9 = false;
    
        /// <summary>
        /// Wires the toggle node's three outputs once; OnDestroy removes these same handlers.
        /// </summary>
        public void Awake()
        {
            
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += uScriptAct_ToggleGameObject_OnOut_4;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += uScriptAct_ToggleGameObject_OffOut_4;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_4;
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
            // turns off listeners too for efficiency
            UnregisterEventListeners();
            m_RegisteredForEvents = false;
        }
    
        /// <summary>
        /// Polls the first delay, then the second. If the first one finishes this frame, Relay_In_9
        /// sets the second flag, so the check just below also runs in the same frame.
        /// </summary>
        public void Update()
        {
            SyncEventListeners();
            
            if (logic_uScriptAct_Delay_DrivenDelay_2)
            {
                Relay_DrivenDelay_2();
            }
            if (logic_uScriptAct_Delay_DrivenDelay_9)
            {
                Relay_DrivenDelay_9();
            }
        }
        
        public void OnDestroy()
        {
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= uScriptAct_ToggleGameObject_OnOut_4;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= uScriptAct_ToggleGameObject_OffOut_4;
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_4;
        }
        
        /// <summary>
        /// Saves the combatants before relaying, so later graph steps can read them from the field.
        /// </summary>
        void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
        {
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
        
        /// <summary>
        /// BattleStart function, also called by the Relectable Event
        /// </summary>
        void Relay_BattleStart_1()
        {
            // Only BattleStart moves the graph forward; the update and end relays have empty
            // bodies.
            Relay_In_2();
        }
        
        /// <summary>
        /// BattleUpdate function, also called by the Relectable Event
        /// </summary>
        void Relay_BattleUpdate_1()
        {
        }
        
        /// <summary>
        /// BattleEnd function, also called by the Relectable Event
        /// </summary>
        void Relay_BattleEnd_1()
        {
        }
        
        /// <summary>
        /// Starts the delay with Duration_2 (3) and sets the driven flag so that Update polls it.
        /// If AfterDelay is already true right after In, the second delay starts at once without
        /// waiting for a frame.
        /// </summary>
        void Relay_In_2()
        {
            logic_uScriptAct_Delay_uScriptAct_Delay_2.In( logic_uScriptAct_Delay_Duration_2 );
            logic_uScriptAct_Delay_DrivenDelay_2 = true;
            
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_2.AfterDelay;
            if ( test == true )
            {
               Relay_In_9();
            }
        }
        
        void Relay_DrivenDelay_2()
        {
            // The flag takes the value DrivenDelay returns, so a false result stops Update from
            // polling this delay.
            logic_uScriptAct_Delay_DrivenDelay_2 = logic_uScriptAct_Delay_uScriptAct_Delay_2.DrivenDelay();
            
            // Moves on only when the delay is still driven and AfterDelay is true.
            if ( true == logic_uScriptAct_Delay_DrivenDelay_2 && logic_uScriptAct_Delay_uScriptAct_Delay_2.AfterDelay == true )
            {
                Relay_In_9();
            }
        }
        
        /// <summary>
        /// The toggle node's outputs lead nowhere in this graph.
        /// </summary>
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
            {
                // Builds a new list on each call, so the target is always exactly
                // owner_Connection_5, even if that is null.
                var rhsTarget = new List<UnityEngine.GameObject>();
                {   // LINQ Select Seems to be buggy so unraveling
                    rhsTarget.Add(owner_Connection_5);
                }
                logic_uScriptAct_ToggleGameObject_Target_4 = rhsTarget.ToArray();
            }
            
            // Passes DeactivateChildren_4, which is true, along with the target array.
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
        }
        
        void Relay_TurnOff_4()
        {
            {
                var rhsTarget = new List<UnityEngine.GameObject>();
                {   // LINQ Select Seems to be buggy so unraveling
                    rhsTarget.Add(owner_Connection_5);
                }
                logic_uScriptAct_ToggleGameObject_Target_4 = rhsTarget.ToArray();
            }
            
            // This is the step that the chain reaches once the second delay has finished.
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
        }
        
        void Relay_Toggle_4()
        {
            {
                var rhsTarget = new List<UnityEngine.GameObject>();
                {   // LINQ Select Seems to be buggy so unraveling
                    rhsTarget.Add(owner_Connection_5);
                }
                logic_uScriptAct_ToggleGameObject_Target_4 = rhsTarget.ToArray();
            }
            
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
        }
        
        /// <summary>
        /// Starts the second delay with Duration_9 (5) and flags it for polling. An immediate
        /// AfterDelay goes straight on to turning the object off.
        /// </summary>
        void Relay_In_9()
        {
            logic_uScriptAct_Delay_uScriptAct_Delay_9.In( logic_uScriptAct_Delay_Duration_9 );
            logic_uScriptAct_Delay_DrivenDelay_9 = true;
            
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;
            if ( test == true )
            {
               Relay_TurnOff_4();
            }
        }
        
        void Relay_DrivenDelay_9()
        {
            // Same polling rule as Relay_DrivenDelay_2: a false return clears the flag and ends
            // the polling.
            logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
            
            if ( true == logic_uScriptAct_Delay_DrivenDelay_9 && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true )
            {
                // The end of the chain: the parent object, held in owner_Connection_5, is turned
                // off.
                Relay_TurnOff_4();
            }
        }
}

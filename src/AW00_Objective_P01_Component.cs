/*
 * A Unity component that owns one AW00_Objective_P01 instance and forwards Unity's Awake, Start,
 * OnEnable, OnDisable, Update and OnDestroy calls to it. Its two properties read and write that
 * instance's exposed fields.
 */
using System;
using UnityEngine;
#pragma warning disable 0219,0162
[AddComponentMenu("uScript/Graphs/AW00_Objective_P01")]
public class AW00_Objective_P01_Component : uScriptCode
{
   public OneShotMonoBehaviour[] OneShotMonobehaviours { get{ return ExposedVariables.OneShotMonobehaviours; } set{ ExposedVariables.OneShotMonobehaviours = value;}}
   public float SetPlayerHP { get{ return ExposedVariables.SetPlayerHP; } set{ ExposedVariables.SetPlayerHP = value;}}
   public AW00_Objective_P01 ExposedVariables = new AW00_Objective_P01();

   
   void Awake()
   {
      // Turns off Unity's GUILayout pass for this component.
      useGUILayout = false;
      
      ExposedVariables.Awake();
      // SetParent must run here, before Start, because the graph hooks its events to the parent
      // object in Start.
      ExposedVariables.SetParent(gameObject);
      // On a runtime version mismatch, the error is logged, the graph instance is dropped and the
      // editor is paused.
      if("1.CMR" != uScript_MasterComponent.Version)
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         UnityEngine.Debug.Break();
      }
   }
   
   void Start()
   {
      ExposedVariables.Start();
   }
   
   void OnEnable()
   {
      ExposedVariables.OnEnable();
   }
   
   void OnDisable()
   {
      ExposedVariables.OnDisable();
   }
   
   void Update()
   {
      ExposedVariables.Update();
   }
   
   void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }
}

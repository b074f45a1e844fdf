/*
 * Unity component that owns one Script_SYS01_01a_FirstDoor instance and forwards its lifecycle
 * calls to it, passing its own GameObject as the owner during Awake. The EnableFirstDoor property
 * reads and writes the instance's public array, so both names refer to the same data.
 */
using System;

using Object = UnityEngine.Object;

using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS01_01a_FirstDoor")]
public class Script_SYS01_01a_FirstDoor_Component : uScriptCode
{
	public Script_SYS01_01a_FirstDoor ExposedVariables = new Script_SYS01_01a_FirstDoor();
   

   public GameObject[] EnableFirstDoor
   {
      get
      {
         return ExposedVariables.EnableFirstDoor;
      }
      set
      {
         ExposedVariables.EnableFirstDoor = value;
      }
   }
   
   
   void Awake()
   {
      useGUILayout = false;
      
      ExposedVariables.Awake();
      ExposedVariables.SetParent(this.gameObject);
      
      // On a runtime version mismatch it logs an error, drops the instance and pauses the editor.
      // The check runs after Awake and SetParent have already been called.
      if ("1.CMR" != uScript_MasterComponent.Version)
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

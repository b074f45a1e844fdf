/*
 * Unity component that owns one Script_ZER01_02_LockDoorB graph in ExposedVariables, exposes its
 * LockDoor and BlockerOn arrays as properties, and forwards Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy to that graph.
 */
using System;
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER01_02_LockDoorB")]
public class Script_ZER01_02_LockDoorB_Component : uScriptCode {
   public Script_ZER01_02_LockDoorB ExposedVariables = new Script_ZER01_02_LockDoorB();
   public GameObject[] LockDoor {
      get { return ExposedVariables.LockDoor; }
      set { ExposedVariables.LockDoor = value; }
   }
   public GameObject[] BlockerOn {
      get { return ExposedVariables.BlockerOn; }
      set { ExposedVariables.BlockerOn = value; }
   }


   /// <summary>
   /// Wires the graph's node outputs and makes this game object its parent before Start runs. If
   /// the runtime version differs from the fixed string, it logs an error, drops the graph and
   /// pauses the editor.
   /// </summary>
   private void Awake() {
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      if("1.CMR" != uScript_MasterComponent.Version) {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         Debug.Break();
      }
   }
   
   void Start() {
      ExposedVariables.Start();
   }
   
   void OnEnable() {
      ExposedVariables.OnEnable();
   }
   
   void OnDisable() {
      ExposedVariables.OnDisable();
   }
   
   void Update() {
      ExposedVariables.Update();
   }
   
   void OnDestroy() {
      ExposedVariables.OnDestroy();
   }
}

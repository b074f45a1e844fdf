/*
 * Unity component that holds a Script_DAY02_01_Start graph object in ExposedVariables and exposes
 * its three GameObject arrays and one AnimationClip as inspector properties. It passes each Unity
 * lifecycle callback on to that object. Awake gives the graph this component's GameObject before
 * Start can run, and it halts play if the runtime version check fails.
 */
using UnityEngine;

[UnityEngine.AddComponentMenu("uScript/Graphs/Script_DAY02_01_Start")]
public class Script_DAY02_01_Start_Component : uScriptCode {
   public Script_DAY02_01_Start ExposedVariables = new Script_DAY02_01_Start();
    
   public Script_DAY02_01_Start_Component() {}
   
   /// <summary>
   /// Each property below reads and writes straight through to the field of the same name on
   /// ExposedVariables, so inspector edits land on the graph object itself.
   /// </summary>
   public UnityEngine.GameObject[] EnableAndOpen
   {
      get
      {
         return ExposedVariables.EnableAndOpen;
      }
      set
      {
         ExposedVariables.EnableAndOpen = value;
      }
   }
   public UnityEngine.AnimationClip Door1
   {
      get
      {
         return ExposedVariables.Door1;
      }
      set
      {
         ExposedVariables.Door1 = value;
      }
   }
   public UnityEngine.GameObject[] TurnOff
   {
      get
      {
         return ExposedVariables.TurnOff;
      }
      set
      {
         ExposedVariables.TurnOff = value;
      }
   }
   public UnityEngine.GameObject[] TurnOn
   {
      get
      {
         return ExposedVariables.TurnOn;
      }
      set
      {
         ExposedVariables.TurnOn = value;
      }
   }

   void Awake() {
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // On a version mismatch the error is logged, the graph reference is dropped and Debug.Break
      // pauses the editor.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         UnityEngine.Debug.Break();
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

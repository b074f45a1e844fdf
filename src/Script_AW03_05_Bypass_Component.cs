/*
 * Unity component that hosts one Script_AW03_05_Bypass instance and forwards its lifecycle calls
 * to that instance, exposing EnableDoor as a pass-through property. Awake also hands over the
 * component's GameObject as the parent, which the instance needs before OnEnable and Start can
 * subscribe.
 */
using UnityEngine;
using System;

[AddComponentMenu("uScript/Graphs/Script_AW03_05_Bypass")]
public class Script_AW03_05_Bypass_Component : uScriptCode
{
   #region Variables

   /// <summary>
   /// Public field of a [Serializable] type, so Unity serializes it with the component.
   /// </summary>
   public Script_AW03_05_Bypass ExposedVariables = new Script_AW03_05_Bypass();

   /// <summary>
   /// Has no storage of its own; reads and writes go straight to the hosted instance.
   /// </summary>
   public GameObject EnableDoor
   {
      set
      {
         ExposedVariables.EnableDoor = value;
      }
      get
      {
         return ExposedVariables.EnableDoor;
      }
   }

   #endregion

   #region Unity Event Hooks

   void Awake ()
   {
      useGUILayout = false;
      ExposedVariables.Awake();

      // Done in Awake so the parent is already set when Unity calls OnEnable and then Start.
      ExposedVariables.SetParent(gameObject);

      // this is used to check that the component was generated with a compatible version of uScript
      if ( uScript_MasterComponent.Version != "1.CMR" )
      {
         // On a mismatch, the error is logged along with the runtime's version string, the hosted
         // instance is dropped, and Debug.Break pauses the editor.
         uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
         ExposedVariables = null;
         // prevent the game code from continuing to run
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

   void Update ()
   {
      ExposedVariables.Update();
   }

   void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }
   #endregion
}

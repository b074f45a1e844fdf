using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER01_04_Leave")]
public class Script_ZER01_04_Leave_Component : uScriptCode
{
   public Script_ZER01_04_Leave ExposedVariables = new Script_ZER01_04_Leave();
   
   //externally modifiable variables


   public GameObject[] OpenDoor
   {
      get
      {
         return ExposedVariables.OpenDoor;
      }
      set
      {
         ExposedVariables.OpenDoor = value;
      }
   }

   public GameObject[] StopParticles
   {
      get
      {
         return ExposedVariables.StopParticles;
      }
      set
      {
         ExposedVariables.StopParticles = value;
      }
   }

   public Script_ZER01_04_Leave ExposedVariables
   {
      get
      {
         return ExposedVariables.ExposedVariables;
      }
      set
      {
         ExposedVariables.ExposedVariables = value;
      }
   }

   void Awake()
   {
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      if (uScript_MasterComponent.Version != "1.CMR")
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         Debug.Break();
      }
   }
   
   void Start()
   {
      ExposedVariables.Start();
   }
   
   void OnEnable()
   {
      ExposedVariables.OnEnable();}
   
   void OnDisable()
   {
      ExposedVariables.OnDisable();}
   
   void Update()
   {
      ExposedVariables.Update();}
   
   void OnDestroy()
   {
      ExposedVariables.OnDestroy();}
}

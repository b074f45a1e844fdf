using UnityEngine;

[AddComponentMenu("uScript/Graphs/Lift_Sensor_Trigger_Inside")]
public class Lift_Sensor_Trigger_Inside_Component : uScriptCode
{
   public Lift_Sensor_Trigger_Inside ExposedVariables = new Lift_Sensor_Trigger_Inside();
   
   //externally modifiable variables


   public GameObject Station1
   {
      get
      {
         return ExposedVariables.Station1;
      }
      set
      {
         ExposedVariables.Station1 = value;
      }
   }

   public GameObject Station2
   {
      get
      {
         return ExposedVariables.Station2;
      }
      set
      {
         ExposedVariables.Station2 = value;
      }
   }

   public GameObject TriggerArea
   {
      get
      {
         return ExposedVariables.TriggerArea;
      }
      set
      {
         ExposedVariables.TriggerArea = value;
      }
   }

   public Lift_Sensor_Trigger_Inside ExposedVariables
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

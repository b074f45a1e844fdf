using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_LockRight")]
public class Script_SYS02_LockRight_Component : uScriptCode
{
   public Script_SYS02_LockRight ExposedVariables = new Script_SYS02_LockRight();
   
   //externally modifiable variables


   public GameObject[] BlockerOn
   {
      get
      {
         return ExposedVariables.BlockerOn;
      }
      set
      {
         ExposedVariables.BlockerOn = value;
      }
   }

   public GameObject[] LockDoor
   {
      get
      {
         return ExposedVariables.LockDoor;
      }
      set
      {
         ExposedVariables.LockDoor = value;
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

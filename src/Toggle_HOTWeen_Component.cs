using UnityEngine;

[AddComponentMenu("uScript/Graphs/Toggle_HOTWeen")]
public class Toggle_HOTWeen_Component : uScriptCode
{
   public Toggle_HOTWeen ExposedVariables = new Toggle_HOTWeen();
   
   //externally modifiable variables


   public System.Single BlockHotwennAfterOffFinishes
   {
      get
      {
         return ExposedVariables.BlockHotwennAfterOffFinishes;
      }
      set
      {
         ExposedVariables.BlockHotwennAfterOffFinishes = value;
      }
   }

   public System.Single BlockHotwennAfterOnFinishes
   {
      get
      {
         return ExposedVariables.BlockHotwennAfterOnFinishes;
      }
      set
      {
         ExposedVariables.BlockHotwennAfterOnFinishes = value;
      }
   }

   public System.Single CloseAfter
   {
      get
      {
         return ExposedVariables.CloseAfter;
      }
      set
      {
         ExposedVariables.CloseAfter = value;
      }
   }

   public UnityEngine.Color DisabledColor
   {
      get
      {
         return ExposedVariables.DisabledColor;
      }
      set
      {
         ExposedVariables.DisabledColor = value;
      }
   }

   public System.Boolean Enabled
   {
      get
      {
         return ExposedVariables.Enabled;
      }
      set
      {
         ExposedVariables.Enabled = value;
      }
   }

   public UnityEngine.Color EnabledColor
   {
      get
      {
         return ExposedVariables.EnabledColor;
      }
      set
      {
         ExposedVariables.EnabledColor = value;
      }
   }

   public System.Boolean AutomaticClose
   {
      get
      {
         return ExposedVariables.AutomaticClose;
      }
      set
      {
         ExposedVariables.AutomaticClose = value;
      }
   }

   public System.Single ParticlesAfterONDelay
   {
      get
      {
         return ExposedVariables.ParticlesAfterONDelay;
      }
      set
      {
         ExposedVariables.ParticlesAfterONDelay = value;
      }
   }

   public UnityEngine.AudioClip FinishedSound
   {
      get
      {
         return ExposedVariables.FinishedSound;
      }
      set
      {
         ExposedVariables.FinishedSound = value;
      }
   }

   public HOTweenComponent OnOffHOTWeen
   {
      get
      {
         return ExposedVariables.OnOffHOTWeen;
      }
      set
      {
         ExposedVariables.OnOffHOTWeen = value;
      }
   }

   public UnityEngine.AudioClip OffSound
   {
      get
      {
         return ExposedVariables.OffSound;
      }
      set
      {
         ExposedVariables.OffSound = value;
      }
   }

   public UnityEngine.AudioClip OnSound
   {
      get
      {
         return ExposedVariables.OnSound;
      }
      set
      {
         ExposedVariables.OnSound = value;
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

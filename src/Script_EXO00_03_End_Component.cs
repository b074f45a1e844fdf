using System;
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_EXO00_03_End")]
public class Script_EXO00_03_End_Component : uScriptCode
{
    public Script_EXO00_03_End ExposedVariables = new Script_EXO00_03_End();

    public GameObject KillSpeech { get { return ExposedVariables.KillSpeech; } set { ExposedVariables.KillSpeech = value; } }

    /// <summary>Awake is called immediately after all objects are initialized; you can use Awake to set references between objects.</summary>
    void Awake()
    {
        //  this forces all scripts to not use the Unity GUILayout system which is the largest generator of
        // garbage in the Unity runtime.  By using the overloaded functions that take a GUILayoutOption[] as a
        // parameter the GUILayout system can be made to not generate garbage.
        // if a script really wants to use GUILayout, it can by NOT using this component.
        useGUILayout = false; 
        ExposedVariables.Awake();
        ExposedVariables.SetParent( gameObject );

        if ( "1.CMR" != uScript_MasterComponent.Version ) 
        {
            uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
            ExposedVariables = null;
            Debug.Break();
        }
    }
    /// <summary>Start is called before any Update methods are called but after Awake. Awake is called before all objects are initialized so you can't use functions or reference members on other objects in Awake. You should use Start to setup references and get/set the state of the object.</summary>
    void Start()
    {
        ExposedVariables.Start();
    }
    /// <summary>OnEnable is called when the object becomes enabled and active. This function is commonly used to subscribe to events</summary>
    void OnEnable()
    {
        ExposedVariables.OnEnable();
    }
    /// <summary>This function is called when the behaviour becomes disabled () or inactive and is commonly used to clean up after event handlers.</summary>
    void OnDisable()
    {
        ExposedVariables.OnDisable();
    }
    /// <summary>Update is called every frame, if the Behaviour is enabled.</summary>
    void Update()
    {
        ExposedVariables.Update();
    }
    /// <summary>OnDestroy is called when the MonoObject will be destroyed.</summary>
    void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
}

/*
 * Unity component that holds one Script_DAY01_01_Start, forwards Awake, Start, OnEnable,
 * OnDisable, Update and OnDestroy to it, and exposes LockDoor and TurnOff as properties over its
 * fields.
 */
using System;
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY01_01_Start")]
public class Script_DAY01_01_Start_Component : uScriptCode {
    public Script_DAY01_01_Start ExposedVariables = new Script_DAY01_01_Start();
    
    /// <summary>
    /// Reads and writes the logic object's own array, so an assignment here is what its relays copy
    /// on the next event.
    /// </summary>
    public GameObject[] LockDoor {
        get {
            return this.ExposedVariables.LockDoor;
        }
        set {
            this.ExposedVariables.LockDoor = value;
        }
    }
    
    public GameObject[] TurnOff {
        get {
            return this.ExposedVariables.TurnOff;
        }
        set {
            this.ExposedVariables.TurnOff = value;
        }
    }
    
    
    
    private void Awake() {
        this.useGUILayout = false;
        this.ExposedVariables.Awake();
        this.ExposedVariables.SetParent(this.gameObject);
        // Checked after the logic is wired; on a mismatch it logs an error, drops the logic object
        // and pauses the editor with Debug.Break.
        if ( "1.CMR" != uScript_MasterComponent.Version )
        {
            uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
            ExposedVariables = null;
            Debug.Break();
        }
    }
    
    
    
    private void Start() {
        this.ExposedVariables.Start();
    }
    
    
    private void OnEnable() {
        this.ExposedVariables.OnEnable();
    }
    
    private void OnDisable() {
        this.ExposedVariables.OnDisable();
    }
    
    
    private void Update() {
        this.ExposedVariables.Update();
    }
    
    
    
    
    
    
    
    private void OnDestroy() {
        this.ExposedVariables.OnDestroy();
    }
}

/*
 * Wraps one Script_DAY00_03_Exit instance as a Unity component and forwards each lifecycle call to
 * it.
 */
using UnityEngine;
[AddComponentMenu("uScript/Graphs/Script_DAY00_03_Exit")]
public class Script_DAY00_03_Exit_Component : uScriptCode
{
    public Script_DAY00_03_Exit ExposedVariables = new Script_DAY00_03_Exit();
    
    private void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // The version check runs after the logic's Awake and SetParent. On a mismatch it logs an
        // error, drops the instance and pauses the editor.
        if ("1.CMR" != uScript_MasterComponent.Version)
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            Debug.Break();
        }
    }
    private void Start() { ExposedVariables.Start(); }
    private void OnEnable() { ExposedVariables.OnEnable(); }
    private void OnDisable() { ExposedVariables.OnDisable(); }
    private void Update() { ExposedVariables.Update(); }
    private void OnDestroy() { ExposedVariables.OnDestroy(); }
    
}

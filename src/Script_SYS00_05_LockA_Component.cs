/*
 * Unity component that owns one Script_SYS00_05_LockA instance, exposes its LockDoor and BlockerOn
 * arrays as properties, and forwards Awake, Start, OnEnable, OnDisable, Update and OnDestroy to
 * it.
 */
using UnityEngine;

[UnityEngine.AddComponentMenu("uScript/Graphs/Script_SYS00_05_LockA")]
public class Script_SYS00_05_LockA_Component : uScriptCode
{
    public Script_SYS00_05_LockA ExposedVariables = new Script_SYS00_05_LockA();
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
    void Awake()
    {
useGUILayout = false;
ExposedVariables.Awake();
// SetParent comes after Awake and before Start, the order the hook code needs.
ExposedVariables.SetParent(gameObject);
// A runtime version differing from the literal logs an error, drops the instance and pauses the
// editor.
if ("1.CMR" != uScript_MasterComponent.Version)
{
uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
ExposedVariables = null;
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
    void Update()
    {
ExposedVariables.Update();
    }
    void OnDestroy()
    {
ExposedVariables.OnDestroy();
    }
}

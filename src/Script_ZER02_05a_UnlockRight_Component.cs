/*
 * Hosts the graph logic as a MonoBehaviour: it creates the logic instance, exposes its EnableDoor
 * field, and forwards Unity's lifecycle calls to it, with Awake also binding the graph to this
 * GameObject and checking the runtime version.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER02_05a_UnlockRight")]
public class Script_ZER02_05a_UnlockRight_Component : uScriptCode
{
    public Script_ZER02_05a_UnlockRight ExposedVariables = new Script_ZER02_05a_UnlockRight();


    /// <summary>
    /// Reads and writes the logic's field directly, so a value set here is what the next enable
    /// event targets.
    /// </summary>
    public UnityEngine.GameObject EnableDoor {get{return ExposedVariables.EnableDoor;}set{ExposedVariables.EnableDoor = value;}}


    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        // Runs before Start, so the logic's owner setup finds this GameObject.
        ExposedVariables.SetParent(gameObject);

        // On a version mismatch it logs an error, drops the logic instance and pauses the editor.
        if ("1.CMR" != uScript_MasterComponent.Version)
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version,uScriptDebug.Type.Error);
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

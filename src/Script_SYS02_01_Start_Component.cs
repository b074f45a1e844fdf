/*
 * A Unity component that hosts one Script_SYS02_01_Start instance, exposes its three GameObject
 * settings as properties, and forwards Awake, Start, OnEnable, OnDisable, Update and OnDestroy to
 * it. Its own Awake wires the logic first and then passes this GameObject to it as parent.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_01_Start")]
public class Script_SYS02_01_Start_Component : uScriptCode
{
    public Script_SYS02_01_Start ExposedVariables = new Script_SYS02_01_Start();
    
    public GameObject KillTrigger
	{
		get{
        return ExposedVariables.KillTrigger;}
        set
        {
            ExposedVariables.KillTrigger = value;
        }
	}
	public GameObject[] Kill_the_triggers
	{
		get{
        return ExposedVariables.Kill_the_triggers;}
        set
        {
            ExposedVariables.Kill_the_triggers = value;
        }
	}
	public GameObject[] TurnOnShield
	{
		get{
        return ExposedVariables.TurnOnShield;}
        set
        {
            ExposedVariables.TurnOnShield = value;
        }
	}
	
    private void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
		ExposedVariables.SetParent(gameObject);
        
		// If the runtime version differs from the literal this code expects, it logs an error,
		// sets ExposedVariables to null and pauses the editor, after Awake and SetParent have
		// already run.
		if("1.CMR" != uScript_MasterComponent.Version)
		{
			uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            Debug.Break();
		}
    }
    
    private void Start()
    {
        ExposedVariables.Start();
    }
    
    private void OnEnable()
    {
	    ExposedVariables.OnEnable();
    }

    private void OnDisable()
    {
	    ExposedVariables.OnDisable();
    }

    private void Update()
    {
        ExposedVariables.Update();
	}
    
    private void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
    
}

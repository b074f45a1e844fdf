/*
 * Unity component that owns one Script_SYS01_02_Check and forwards its lifecycle calls to it. In
 * Awake it wires the logic, gives it this GameObject as parent and checks the runtime version.
 */
using System;
using UnityEngine;
[AddComponentMenu("uScript/Graphs/Script_SYS01_02_Check")]
public class Script_SYS01_02_Check_Component : uScriptCode
{
	public Script_SYS01_02_Check ExposedVariables = new Script_SYS01_02_Check();
	private void Awake () 
	{
		useGUILayout = false;
		ExposedVariables.Awake();
		// Runs before Unity's OnEnable and Start, so the owner is known when they forward.
		ExposedVariables.SetParent(this.gameObject);
		// On a mismatch it logs an error, clears ExposedVariables and calls Debug.Break.
		if( "1.CMR" != uScript_MasterComponent.Version )
		{
			uScriptDebug.Log( "The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error );
			ExposedVariables = null;
			Debug.Break();
		}
	}
	private void Start () 
	{
		ExposedVariables.Start();
	}
	private void OnEnable () 
	{
		ExposedVariables.OnEnable();
	}
	private void OnDisable () 
	{
		ExposedVariables.OnDisable();
	}
	private void Update () 
	{
		ExposedVariables.Update();
	}
	private void OnDestroy () 
	{
		ExposedVariables.OnDestroy();
	}
}

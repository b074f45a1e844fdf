/*
 * Tracks the most recently enabled instance for the static Get; disabling any instance clears it,
 * so Get returns null until another is enabled.
 */
using UnityEngine;

public class UScriptUtilityBehavior : MonoBehaviour 
{
	private static UScriptUtilityBehavior m_THIS;
	
	//----------------------------
	private void Awake()
	{
	}
	
	//----------------------------
	private void OnEnable()
	{
		m_THIS	= this;
	}
	
	//----------------------------
	private void OnDisable()
	{
		m_THIS	= null;
	}
	
	//----------------------------
	public static UScriptUtilityBehavior Get()
	{
		return m_THIS;
	}
}

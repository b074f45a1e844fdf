using UnityEngine;




//
//  This script allows turning highlight elements such as arrows on and off 
//  for specific objective helper - with use of ObjectiveManager. 
//  The purpose is to have ONE script that will turn on and off specific 
//  helper GOs depending of what objectives are active.
//
public class ObjectiveHelper : OneShotMonoBehaviour{


	public GameObject m_ArrowObject;
	//////////////////////////////////////////////////////////////////////////one shot cba


	//
	//  Turns off at start until turned on again
	//
	void Awake(){
		enabled = false;
		m_ArrowObject.SetActive (false);
	} //
	

	void OnEnable () {
		m_ArrowObject.SetActive(true);
	} //


	void OnDisable () {
		if(m_ArrowObject  != null) {
			m_ArrowObject.SetActive(false);
		}
	} //


	public override void DoOneShot(){
		ObjectiveManager.UpdateToNextHelper(this);
	} //
} //

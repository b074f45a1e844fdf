/*
 * Registers each objective holder in the serialized m_Objectives list with ObjectiveManager when
 * the component is enabled, and unregisters the same holders when it is disabled. Registration
 * therefore follows the component's enabled state.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectiveDatabaseBase<T, U> : MonoBehaviour
    where T : ObjectiveManager.ObjectiveHolderBaseTemplated<U> {
    ////////////////////////////////////////////////////////////////////////// fields and props

    //
    // probably would be more efficient just to use T[] here
    //
    [SerializeField]
	protected List<T> m_Objectives = new List<T>();
    	
	void OnEnable(){
		// Loops over the base holder type, so RegisterObjective<U> takes each T directly.
		foreach (ObjectiveManager.ObjectiveHolderBaseTemplated<U> objective in m_Objectives) {
			ObjectiveManager.RegisterObjective<U> (objective);
		}
	}
	
	////////////////////////////////////////////////////////////////////////// mono cba
	
	void OnDisable(){
		foreach (ObjectiveManager.ObjectiveHolderBaseTemplated<U> objective in m_Objectives) {
			ObjectiveManager.UnregisterObjective<U> (objective);
		}
	}
}

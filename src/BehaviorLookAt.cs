/*
 * Pushes a stored look direction into the AIController every frame; a zero direction turns this
 * off, and setting zero also clears the controller's direction once.
 */
using UnityEngine;

public class BehaviorLookAt : MonoBehaviour {
    protected AIController			m_AIController			= null;
    protected Vector3 m_LookDirection = Vector3.zero;

    public Vector3 LookDirection {
        get {
            return m_LookDirection;
        }
        set {
            m_LookDirection = value;
            CheckVectorValidity();
        }
    }

    void CheckVectorValidity() {
        if (m_LookDirection == Vector3.zero)
            m_AIController.LookDirection = Vector3.zero;
    }

    private void Awake()
	{
		m_AIController	= this.GetComponent<AIController>();
	}
	
    private void Update() {

        // Zero stops the per-frame override without touching the controller again.
        if (m_LookDirection == Vector3.zero)
            return;

        m_AIController.LookDirection = m_LookDirection;

    }
}

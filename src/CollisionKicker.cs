/*
 * Moves any CharacterController staying inside this trigger with SimpleMove(m_Force) on each stay
 * callback and ignores every other collider.
 */
using UnityEngine;

public class CollisionKicker : MonoBehaviour
{
    public Vector3 m_Force = Vector3.forward;

    void OnTriggerStay(Collider inOther)
    {
        CharacterController controller = inOther.collider as CharacterController;
        if (controller == null)
        {
            return;
        }

        controller.SimpleMove(m_Force);
    }

}

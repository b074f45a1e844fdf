/*
 * Turns this transform toward a target around one local axis, or eases it back to the local
 * rotation recorded in Awake. Each StartTargeting or StopTargeting call increments m_CorotuineID
 * and passes the new value to its coroutine. A coroutine loops only while the field still equals
 * its own value, so starting either one ends the previous one.
 */
using UnityEngine;
using System.Collections;

public class RotateToAngleSimple : MonoBehaviour {

    public enum Axis
    {
        X,
        Y,
        Z
    }


    public Transform m_Target;
    public Axis m_Axis = Axis.Y;
    public float m_SpeedMul = 2f;
    public Vector3 m_TargetOffset = new Vector3 (0f, 1.2f, 0f);


    Quaternion m_OriginalRotation;
    int m_CorotuineID;

    void Awake()
    {
        m_OriginalRotation = transform.localRotation;
    }


    public void StartTargeting( Transform inTarget, Vector3 inOffset)
    {
        m_Target = inTarget;
        m_TargetOffset = inOffset;
        if(inTarget != null)
        {
            StartCoroutine(HandleTargeting(m_Target, m_TargetOffset, ++m_CorotuineID));
        }
    }
    public void StopTargeting()
    {
        StartCoroutine(HandleStandBy(++m_CorotuineID));
    }

    IEnumerator HandleTargeting(Transform inTarget, Vector3 inTargetOffset, int inCorotuineID)
    {
        Transform trans = transform;
        while (m_CorotuineID == inCorotuineID)
        {
            if( inTarget == null)
            {
                break;
            }
            // The offset is added in world space. The direction is then brought into this
            // transform's frame, so the chosen axis component can be zeroed.
            Vector3 dir = inTarget.position - trans.position + inTargetOffset;
            dir = Quaternion.Inverse(trans.rotation) * dir;
            if (m_Axis == Axis.X)
            {
                dir.x = 0;
            }
            if (m_Axis == Axis.Y)
            {
                dir.y = 0;
            }
            if (m_Axis == Axis.Z)
            {
                dir.z = 0;
            }
            dir.Normalize();
            Quaternion rotation = Quaternion.FromToRotation(Vector3.forward, dir);
            // Each frame covers the fraction deltaTime * m_SpeedMul of the remaining turn. At 60
            // fps with a speed of 2 that is about 0.033, so the motion slows as it nears the
            // target.
            trans.localRotation = Quaternion.Slerp(trans.localRotation, trans.localRotation * rotation, Mathf.Clamp01(Time.deltaTime * m_SpeedMul));

            yield return null;
        }
    }

    IEnumerator HandleStandBy( int inCorotuineID)
    {
        Transform trans = transform;
        while (m_CorotuineID == inCorotuineID)
        {
            Quaternion local_rot = trans.localRotation;
            transform.localRotation = Quaternion.Slerp(local_rot, m_OriginalRotation, Mathf.Clamp01(Time.deltaTime * m_SpeedMul));
            float dot = Quaternion.Dot(local_rot, m_OriginalRotation);
            // The dot is taken before this frame's Slerp, so the loop stops one step after the
            // rotation comes within 0.999 of the original.
            if ( dot > 0.999f)
            {
                break;
            }
            yield return null;
        }
    }

}

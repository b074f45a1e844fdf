/*
 * Moves the object with its own gravity-and-drag integration plus a constant rotation, outside the
 * physics engine, while the component is enabled.
 */
using UnityEngine;
using System.Collections;

public class RigidBodySimulation : MonoBehaviour
{
    public float m_Dumping = .01f;
    public Vector3 m_Torque;
    public Vector3 ActualSpeed { get; set; }

    private Transform m_Transform;
    private Vector3 m_Gravity;
    private int m_CoroutineID = 0;

    void Awake()
    {
        m_Transform = transform;
        m_Gravity = Physics.gravity;
    }
    void OnEnable()
    {
        ActualSpeed = Vector3.zero;
        StartCoroutine(Simulate(++m_CoroutineID));
    }



    void OnDisable()
    {
        m_CoroutineID++;
    }

    /// <summary>
    /// Each enable increments the ID and each disable increments it again, so an older loop sees a
    /// mismatch and ends. For example, damping 0.01, gravity -9.81, speed 0 and delta 0.02 give a
    /// speed of -0.196 after one step.
    /// </summary>
    IEnumerator Simulate(int inCoroutineID)
    {
        yield return new WaitForEndOfFrame();
        while (m_CoroutineID == inCoroutineID)
        {
            float delta = Time.deltaTime;
            ActualSpeed += (-ActualSpeed* m_Dumping + m_Gravity) * delta;

            m_Transform.position += ActualSpeed * delta;
            m_Transform.eulerAngles += m_Torque * delta;

            yield return null;
        }
    }
}

/*
 * Counts frames and, every m_UpdateInterval seconds of real time, writes the average frame rate
 * and frame time to an NGUI label that is shown or hidden with the component.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
    public UILabel m_UILabel;
    public float m_UpdateInterval = 0.5f;
    private float m_LastInterval;
    private int m_Frames;
    private void Awake()
    {
        m_LastInterval = Time.realtimeSinceStartup;
        m_Frames = 0;
        // Without a label the component turns itself off, because the other methods dereference
        // it.
        if (m_UILabel == null)
        {
            enabled = false;
        }
        if (!enabled && m_UILabel != null)
        {
            m_UILabel.gameObject.SetActive(false);
        }
    }

    void OnEnable()
    {
        m_UILabel.gameObject.SetActive(true);
    }

    void OnDisable()
    {
        m_UILabel.gameObject.SetActive(false);
    }
    void Update()
    {
        ++m_Frames;
        // realtimeSinceStartup ignores Time.timeScale, so slowed game time does not skew the
        // reading: 30 frames over 0.5 s gives "60.00FPS | 16.7ms".
        float timeNow = Time.realtimeSinceStartup;
        if (timeNow > m_LastInterval + m_UpdateInterval)
        {
            float times = m_Frames / (timeNow - m_LastInterval);
            float deltaTimeInMs = 1000.0f / Mathf.Max(times, 0.00001f);
            m_UILabel.text = times.ToString("f2") + "FPS | " + deltaTimeInMs.ToString("f1") + "ms";
            m_Frames = 0;
            m_LastInterval = timeNow;
        }
    }
}

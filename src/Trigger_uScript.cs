/*
 * Forwards trigger entries from objects on the masked layers to a target object as a
 * MESSAGE_TRIGGER_ENTER custom event, and deactivates its own object after m_TriggerCount such
 * entries. Enabling or disabling the component toggles its collider.
 */
using UnityEngine;

public class Trigger_uScript : MonoBehaviour
{
    public GameObject m_TargetUScript = null;
    /// <summary>
    /// Defaults to only the bit for layer 30.
    /// </summary>
    public LayerMask m_LayerMask = (LayerMask)(1 << 30);
    public int m_TriggerCount = 1;

    private void Awake()
    {
    }

    private void OnEnable()
    {
        collider.enabled = true;
    }

    private void OnDisable()
    {
        collider.enabled = false;
    }

    private void OnTriggerEnter(Collider inOther)
    {
        // Check matching the layer mask
        if ((((1 << inOther.gameObject.layer) & (int)m_LayerMask)) == 0)
        {
            return;
        }

        uScriptCustomEvent.CustomEventData customEventData = new uScriptCustomEvent.CustomEventData(
                "MESSAGE_TRIGGER_ENTER",
                null,
                this.gameObject
        );

        m_TargetUScript.SendMessage(
                "CustomEvent",
                customEventData,
                SendMessageOptions.RequireReceiver
        );

        // Check trigger count
        m_TriggerCount--;
        if (m_TriggerCount <= 0)
        {
            // Disable this object
            gameObject.SetActive(false);
        }
    }
}

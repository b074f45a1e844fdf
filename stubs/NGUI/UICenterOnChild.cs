// Stand-in for NGUI's UICenterOnChild: when its draggable panel stops, picks the child nearest the panel centre and springs the panel onto it.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public SpringPanel.OnFinished onFinished;

	private UIDraggablePanel m_Drag;
	private GameObject m_CenteredObject;

	public GameObject centeredObject { get { return m_CenteredObject; } }

	void OnEnable()
	{
		// Only the direct parent is checked here; NGUI's UICenterOnChild searches every ancestor
		// for the draggable panel.
		m_Drag = transform.parent != null ? transform.parent.GetComponent<UIDraggablePanel>() : null;
		if (m_Drag != null) m_Drag.onDragFinished += Recenter;
		Recenter();
	}

	void OnDisable()
	{
		if (m_Drag != null) m_Drag.onDragFinished -= Recenter;
	}

	public void Recenter()
	{
		if (m_Drag == null) return;
		Transform panel = m_Drag.transform;
		UIPanel uiPanel = m_Drag.GetComponent<UIPanel>();
		Vector3 centre = (uiPanel != null ? new Vector3(uiPanel.clipRange.x, uiPanel.clipRange.y, 0f) : Vector3.zero) - (panel.localPosition - m_Drag.StartPosition);
		Transform best = null;
		float bestDist = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform child = transform.GetChild(i);
			if (!child.gameObject.activeSelf) continue;
			Vector3 d = transform.localPosition + child.localPosition - centre;
			d.z = 0f;
			if (d.sqrMagnitude < bestDist) { bestDist = d.sqrMagnitude; best = child; }
		}
		if (best == null) return;
		m_CenteredObject = best.gameObject;
		Vector3 offset = centre - (transform.localPosition + best.localPosition);
		offset.z = 0f;
		SpringPanel.Begin(panel.gameObject, panel.localPosition + offset, 8f).onFinished = onFinished;
	}
}

// Stand-in for NGUI's UIDraggablePanel: remembers its start position and holds the drag-finished callback. Nothing is dragged, so content never leaves its bounds.
using System;
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
	public Action onDragFinished;

	private Vector3 m_StartPosition;

	public Vector3 StartPosition { get { return m_StartPosition; } }

	void Awake()
	{
		m_StartPosition = transform.localPosition;
	}

	public void ResetPosition()
	{
		transform.localPosition = m_StartPosition;
	}

	public bool RestrictWithinBounds(bool instant)
	{
		return false;
	}
}

/*
 * Shows one slider segment as filled or empty by switching which of its two child objects,
 * PieceFull or PieceEmpty, is active.
 */
using UnityEngine;

public class SliderPiece : MonoBehaviour
{
	private Transform m_PieceEmpty = null;
	private Transform m_PieceFull = null;
	
	private void Awake()
	{
		m_PieceEmpty = transform.FindChild("PieceEmpty");
		m_PieceFull = transform.FindChild("PieceFull");
	}
	
	public void SetPieceActive(bool activeState)
	{
		m_PieceEmpty.gameObject.SetActive(!activeState);
		m_PieceFull.gameObject.SetActive(activeState);
	}
}

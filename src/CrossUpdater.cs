using UnityEngine;

// Crosshair of the HUD. Its parts (the widgets below it) spread out with the current weapon's imprecision;
// they are hidden while the updater is disabled or the weapon reports no imprecision (below zero).
public class CrossUpdater : MonoBehaviour
{
	private const float SPREAD_PER_IMPRECISION = 1.0f;

	private UIWidget[] m_Parts;
	private Vector3[] m_PartPositions;
	private bool m_HasImprecision = true;

	#region MonoBehaviour
	void Awake()
	{
		m_Parts = GetComponentsInChildren<UIWidget>(true);
		m_PartPositions = new Vector3[m_Parts.Length];
		for (int i = 0; i < m_Parts.Length; ++i)
		{
			m_PartPositions[i] = m_Parts[i].transform.localPosition;
		}
	}

	void OnEnable()
	{
		PlayerStatus.OnWeaponImprecisionChanged += OnImprecisionChanged;
		ShowParts(m_HasImprecision);
	}

	void OnDisable()
	{
		PlayerStatus.OnWeaponImprecisionChanged -= OnImprecisionChanged;
		ShowParts(false);
	}
	#endregion

	#region Private
	private void OnImprecisionChanged(float inImprecision)
	{
		m_HasImprecision = inImprecision >= 0.0f;

		float spread = 1.0f + SPREAD_PER_IMPRECISION * Mathf.Max(0.0f, inImprecision);
		for (int i = 0; i < m_Parts.Length; ++i)
		{
			m_Parts[i].transform.localPosition = m_PartPositions[i] * spread;
		}

		ShowParts(m_HasImprecision);
	}

	private void ShowParts(bool inShow)
	{
		foreach (UIWidget part in m_Parts)
		{
			part.enabled = inShow;
		}
	}
	#endregion
}

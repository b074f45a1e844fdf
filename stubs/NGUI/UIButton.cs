// Stand-in for NGUI's UIButton: keeps its colours and enabled state; a disabled button's collider is off.
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public Color defaultColor = Color.white;
	public Color hover = Color.white;
	public Color pressed = Color.white;
	public Color disabledColor = Color.gray;

	private bool m_IsEnabled = true;

	public bool isEnabled
	{
		get { return m_IsEnabled; }
		set
		{
			m_IsEnabled = value;
			if (collider != null) collider.enabled = value;
		}
	}
}

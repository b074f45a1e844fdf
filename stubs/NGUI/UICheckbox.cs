// Stand-in for NGUI's UICheckbox: a click toggles it; a change sends functionName(bool) to eventReceiver.
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	public GameObject eventReceiver;
	public string functionName = "OnActivate";

	private bool m_IsChecked;

	public bool isChecked
	{
		get { return m_IsChecked; }
		set
		{
			if (m_IsChecked == value) return;
			m_IsChecked = value;
			if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
				eventReceiver.SendMessage(functionName, value, SendMessageOptions.DontRequireReceiver);
		}
	}

	void OnClick()
	{
		if (enabled) isChecked = !isChecked;
	}
}

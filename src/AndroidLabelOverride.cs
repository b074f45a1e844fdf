/*
 * Sets a sibling UILabel's text to a configured string on Awake.
 */
using UnityEngine;

public class AndroidLabelOverride : MonoBehaviour
{
	public string m_TextToChange;

	private void Awake()
	{
		var label = GetComponent<UILabel>();
		if (label != null)
		{
			label.text = m_TextToChange;
		}
	}
}

// Stand-in for NGUI's UISlider: keeps a value in 0..1 snapped to its steps; on start and on a change it sends functionName(value) to eventReceiver. No dragging.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public Transform thumb;
	public int numberOfSteps;
	public GameObject eventReceiver;
	public string functionName = "OnSliderChange";

	private float m_Value = 1f;

	public float sliderValue
	{
		get { return m_Value; }
		set { Set(value, false); }
	}

	public void ForceUpdate()
	{
		Set(m_Value, true);
	}

	private void Set(float inValue, bool inForce)
	{
		float v = Mathf.Clamp01(inValue);
		if (numberOfSteps > 1) v = Mathf.Round(v * (numberOfSteps - 1)) / (numberOfSteps - 1);
		if (v == m_Value && !inForce) return;
		m_Value = v;
		if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
			eventReceiver.SendMessage(functionName, v, SendMessageOptions.DontRequireReceiver);
	}

	void Start()
	{
		Set(m_Value, true);
	}

	protected void OnEnable() { }

	protected void UpdateDrag() { }

	protected virtual void OnPressThumb(GameObject go, bool pressed)
	{
		if (pressed) UpdateDrag();
	}

	void OnPress(bool inPressed)
	{
		OnPressThumb(gameObject, inPressed);
	}
}

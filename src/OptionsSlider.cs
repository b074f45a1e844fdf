/*
 * Maps a list of display strings onto evenly spaced positions of a stepped UISlider and reports
 * the nearest string whenever the slider moves. Outgoing values have '-' replaced by '_', and
 * incoming values get the reverse. This lets labels show dashes while listeners parse enum names.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class OptionsSlider : MonoBehaviour 
{	
	public delegate void OnValueChangedDelegate(string inValue);

	public event OnValueChangedDelegate OnValueChanged;

	public string[] m_SliderValues;

	protected List<SliderEnum> m_SliderEnum;

	protected UISlider m_Slider;
	protected UILabel  m_Label;
	
	protected class SliderEnum
	{
		public float m_Value;
		public string m_Enum;
	};

	/// <summary>
	/// Unknown values are ignored and the slider keeps its current position.
	/// </summary>
	public void SetValue(string inValue, bool inForceUpdate = false)
	{
		inValue = FormatEnumInput(inValue);

		SliderEnum sliderEnum = m_SliderEnum.Find
		( 
			delegate(SliderEnum se) 
			{ 
				return se.m_Enum == inValue;
			}
		);

		if(sliderEnum == null)
		{
			return;
		}

		m_Slider.sliderValue = sliderEnum.m_Value;

		if(inForceUpdate)
		{
			m_Slider.ForceUpdate();
		}
	}

	void Awake()
	{
		m_Slider =  (UISlider)(GetComponentInChildren(typeof(UISlider)));
		m_Label  = (UILabel)(GetComponentInChildren(typeof(UILabel)));
		
		m_Slider.numberOfSteps = m_SliderValues.Length;

		SetupSliderEnum();
	}
	
	void SetupSliderEnum()
	{
		int size = m_SliderValues.Length;

		m_SliderEnum = new List<SliderEnum>(size);

		for(int i = 0; i < size; ++i)
		{
			// Entry i sits at i/(size-1), so three values give 0, 0.5 and 1.
			m_SliderEnum.Add(new SliderEnum()
          { 
				m_Enum = m_SliderValues[i],
				m_Value = i / (size - 1f),
			});
		}
	}
	
	private void OnSliderChange(float inChange)
	{
		string per = FindNearestEnum(m_Slider.sliderValue);
		
		m_Label.text = per;

		if(OnValueChanged != null)
		{
 			OnValueChanged(FormatEnumOutput(per));
		}
	}

	private void OnRightSliderButtonPressed(GameObject inSender)
	{
		// One step is 1/(steps-1); with four values, each press moves the slider by about 0.333.
		m_Slider.sliderValue += (1.0f / (m_Slider.numberOfSteps - 1));
	}

	private void OnLeftSliderButtonPressed(GameObject inSender)
	{
		m_Slider.sliderValue -= (1.0f / (m_Slider.numberOfSteps - 1));
	}	

	/// <summary>
	/// Linear search for the closest position. With entries at 0, 0.5 and 1, an input of 0.3 gives
	/// the middle entry. Ties keep the earlier entry because the comparison is strict.
	/// </summary>
	private string FindNearestEnum(float inValue)
	{
		float minDiff = float.MaxValue;
		int index = 0;

		for(int i = 0; i < m_SliderEnum.Count; ++i)
		{
			float diff = Mathf.Abs(m_SliderEnum[i].m_Value - inValue);

			if(diff < minDiff)
			{
				minDiff = diff;
				index = i;
			}
		}

		return m_SliderEnum[index].m_Enum;
	}

	// These are called internally to avoid poor string formatting
	// This method is used to remove '-' characters that break
	// Enum.Parse.
	private string FormatEnumOutput(string enum_value)
	{
		return enum_value.Replace('-', '_');
	}

	private string FormatEnumInput(string enum_value)
	{
		return enum_value.Replace('_', '-');
	}
}

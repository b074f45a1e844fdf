// Stand-in for UFPS's vp_StateManager: switches a component's named states, applying the enabled states' presets over its defaults.
using System.Collections.Generic;

public class vp_StateManager
{
	vp_Component m_Component;
	List<vp_StateInfo> m_States;
	vp_ComponentPreset m_Default;

	public vp_StateManager(vp_Component inComponent, List<vp_StateInfo> inStates)
	{
		m_Component = inComponent;
		m_States = inStates ?? new List<vp_StateInfo>();
		m_Default = vp_ComponentPreset.CreateFrom(inComponent);
	}

	public void SetState(string inName, bool inEnabled)
	{
		vp_StateInfo state = m_States.Find(s => s.Name == inName);
		if(state == null || state.Enabled == inEnabled || (inEnabled && !state.Allowed))
			return;
		state.Enabled = inEnabled;
		Apply();
	}

	public void AllowState(string inName, bool inAllowed)
	{
		vp_StateInfo state = m_States.Find(s => s.Name == inName);
		if(state == null)
			return;
		state.Allowed = inAllowed;
		if(!inAllowed)
			SetState(inName, false);
	}

	public void Reset()
	{
		m_States.ForEach(s => s.Enabled = false);
		Apply();
	}

	void Apply()
	{
		m_Default.Apply(m_Component);
		foreach(vp_StateInfo state in m_States)
		{
			if(!state.Enabled)
				continue;
			if(state.Preset == null && state.TextAsset != null)
				state.Preset = vp_ComponentPreset.LoadFromText(state.TextAsset.text);
			if(state.Preset != null)
				state.Preset.Apply(m_Component);
		}
		m_Component.Refresh();
	}
}

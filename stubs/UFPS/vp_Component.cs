// Stand-in for UFPS's vp_Component: base of the FPS components; keeps the frame delta scaled to 60 fps and the component's named states.
using System.Collections.Generic;
using UnityEngine;

public class vp_Component : MonoBehaviour
{
	public List<vp_StateInfo> States = new List<vp_StateInfo>();

	protected float m_Delta = 1.0f;
	protected vp_StateManager m_StateManager = null;

	public vp_StateManager StateManager
	{
		get
		{
			if(m_StateManager == null)
				m_StateManager = new vp_StateManager(this, States);
			return m_StateManager;
		}
	}

	protected virtual void Awake()
	{
		m_StateManager = new vp_StateManager(this, States);
	}

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
		m_Delta = Time.deltaTime * 60.0f;
	}

	public virtual void Refresh()
	{
	}

	public void SetState(string state, bool enabled = true)
	{
		StateManager.SetState(state, enabled);
	}

	public void AllowState(string state, bool allowed)
	{
		StateManager.AllowState(state, allowed);
	}
}

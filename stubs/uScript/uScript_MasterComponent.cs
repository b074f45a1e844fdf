// Stand-in for uScript's master component: marks the scene's uScript master object, gives the runtime version and keeps
// node values for the editor; there is no editor, so no breakpoint is ever set.
using System.Collections.Generic;
using UnityEngine;

public class uScript_MasterComponent : MonoBehaviour
{
	public static string Version { get { return "1.CMR"; } }

	public static GameObject LatestMaster;
	public static uScript_MasterComponent LatestMasterComponent;

	public string CurrentBreakpoint = string.Empty;

	Dictionary<string, object> m_NodeValues = new Dictionary<string, object>();

	void Awake()
	{
		LatestMaster = gameObject;
		LatestMasterComponent = this;
	}

	void OnDestroy()
	{
		if (LatestMasterComponent == this)
		{
			LatestMaster = null;
			LatestMasterComponent = null;
		}
	}

	public void UpdateNodeValue(string inGuid, object inValue)
	{
		m_NodeValues[inGuid] = inValue;
	}

	public bool HasBreakpoint(string inGuid)
	{
		return false;
	}
}

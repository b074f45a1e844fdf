// Stand-in for PlayHaven's PlayHavenManager: logs content requests; with no ad service it answers each with a content-request error.
using System;
using UnityEngine;

public class PlayHavenManager
{
	private static PlayHavenManager m_Instance;
	private int m_LastRequestId;

	public Action<int, PlayHaven.DismissType> OnDismissContent;
	public Action<int, PlayHaven.Error> OnErrorContentRequest;
	public Action<int, PlayHaven.Error> OnErrorOpenRequest;
	public Action<int, PlayHaven.Error> OnErrorMetadataRequest;

	public static PlayHavenManager Instance
	{
		get { return m_Instance ?? (m_Instance = new PlayHavenManager()); }
	}

	public void ContentRequest(string inPlacement)
	{
		int id = ++m_LastRequestId;
		Debug.Log("PlayHaven: content request " + id + " for " + inPlacement);
		if (OnErrorContentRequest != null) OnErrorContentRequest(id, new PlayHaven.Error());
	}
}

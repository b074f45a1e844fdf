/*
 * After each pool activation, hides the first MeshRenderer found on the object or its children for
 * one frame, then shows it again and runs OnVisualEnabled.
 */
using System.Collections;
using UnityEngine;

public class PooledMonoBehaviorDelayed : PooledMonoBehavior
{
	protected MeshRenderer m_MeshRenderer;
	/// <summary>
	/// Bumped on each activation and each return, so only the newest coroutine survives its
	/// one-frame wait. An object activated as 1 and returned in the same frame as 2 stops its
	/// coroutine, and the renderer stays hidden.
	/// </summary>
	protected int m_EnableObjectsCoroutineID = 0;

	protected override void Awake()
	{
		base.Awake();
		m_MeshRenderer = GetComponentInChildren<MeshRenderer>();
	}

	internal protected override void OnPoolActivated()
	{
		StartCoroutine(EnableObjectsDelayed(++m_EnableObjectsCoroutineID));
	}

	public override void ReturnThisToPool()
	{
		++m_EnableObjectsCoroutineID;
		base.ReturnThisToPool();
	}

	private IEnumerator EnableObjectsDelayed(int inCoroutineID)
	{
		if(m_MeshRenderer != null)
			m_MeshRenderer.enabled = false;

		yield return null;

		if(inCoroutineID != m_EnableObjectsCoroutineID)
			yield break;

		if(m_MeshRenderer != null)
			m_MeshRenderer.enabled = true;

		yield return StartCoroutine(OnVisualEnabled(inCoroutineID));
	}

	protected virtual IEnumerator OnVisualEnabled(int inCoroutineID)
	{
		yield break;
	}
}

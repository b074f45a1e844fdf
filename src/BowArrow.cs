/*
 * Extends the bullet into an arrow that slowly pitches around its local right axis while flying,
 * sticks to what it hits, and dissolves away later. On enable it returns to its first parent,
 * shows the dissolve renderer at value 1 and starts the rotation coroutine. A hit reparents it to
 * the struck collider, and the destroy-after-hit path starts a timed dissolve that finally
 * reparents it and calls TryDestroy. Coroutines are cancelled by incrementing integer IDs, so each
 * loop exits once its captured ID no longer matches.
 */
using System.Collections;
using UnityEngine;

public class BowArrow : vp_Bullet
{
	public float m_DisposeAfter = 15;
	public Renderer m_DissolveRenderer;
	private Material m_DissolveMaterial;
	private Transform m_OriginalParent;
	/// <summary>
	/// Incrementing this makes a running RotateArrow loop exit on its next frame.
	/// </summary>
	private int m_RotationCoroutineID = 0;
	/// <summary>
	/// Incrementing this, as DisposeImmediately does, ends StartDisposeAfter's wait early so the
	/// dissolve begins.
	/// </summary>
	private int m_DisposeID = 0;

	protected override void Awake()
	{
		base.Awake();
		m_DissolveMaterial = m_DissolveRenderer.material;
		m_DissolveRenderer.enabled = false;
	}

	protected override void OnEnable()
	{
		// Set original parent when unset
		if (m_OriginalParent == null)
		{
			// Captured only on the first enable, so later enables after a hit still return the
			// arrow to that first parent.
			m_OriginalParent = m_Transform.parent;
		}

		// Relink only if needed
		RelinkTO(m_OriginalParent);

		// Set dissolution
		m_DissolveMaterial.SetFloat("_Dissolve", 1);
		m_DissolveRenderer.enabled = true;

		// Start the bullet and ignore anything else
		StartCoroutine(RotateArrow(++m_RotationCoroutineID));
		base.OnEnable();
	}

	protected override void OnDisable()
	{
		base.OnDisable();
		m_RotationCoroutineID++;
	}

	IEnumerator RotateArrow(int inRotationCoroutineID)
	{
		// A one-degree opposite tilt is applied once, then 15 degrees per second are added, about
		// 0.25 degrees a frame at 60 fps; m_Forward is kept in step with the rotated transform.
		m_Transform.localRotation *= Quaternion.AngleAxis(-1, Vector3.right);
		m_Forward = m_Transform.forward;
		yield return null;

		while (m_RotationCoroutineID == inRotationCoroutineID)
		{
			m_Transform.localRotation *= Quaternion.AngleAxis(15 * Time.deltaTime, Vector3.right);
			m_Forward = m_Transform.forward;
			yield return null;
		}
	}

	protected override void HandleHit(ref Ray ray, ref RaycastHit hit)
	{
		// Whatever rotation the base hit handling applies is undone, so the arrow keeps its flight
		// orientation when it sticks.
		Quaternion origRot = m_Transform.rotation;
		base.HandleHit(ref ray, ref hit);
		m_Transform.rotation = origRot;

		// Relink
		var layer = hit.collider.gameObject.layer;
		// Only hits on layers other than Default and 20 reparent the arrow and alert HearManager;
		// other hits leave the parent unchanged.
		if ((layer != DefaultLayer.Default) &&
			(layer != 20))
		{
			RelinkTO(hit.collider.transform);

			// Notify about arrow hit
			NotifyHearManager();
		}
	}

	protected override void HandleDestroyAfterHit()
	{
		StartCoroutine(StartDisposeAfter(m_DisposeAfter, ++m_DisposeID));
	}

	public void DisposeImmediately()
	{
		m_DisposeID++;
	}

	/// <summary>
	/// Stops rotation, waits up to inAfter seconds, then fades _Dissolve from 1 to 0 over about one
	/// second of frame time before hiding the renderer.
	/// </summary>
	IEnumerator StartDisposeAfter(float inAfter, int inDisposeID)
	{
		// Stop rotation
		m_RotationCoroutineID++;

		// Watir for the event or for predefined amount of seconds
		float end_time = Time.time + inAfter;
		while (m_DisposeID == inDisposeID && Time.time < end_time)
		{
			yield return null;
		}

		// Dissolve renderer
		float val = 1.0f;
		while (val > 0.0f)
		{
			m_DissolveMaterial.SetFloat("_Dissolve", val);
			val -= Time.deltaTime;
			yield return null;
		}

		// Relink to the original parent
		RelinkTO(m_OriginalParent);
		m_DissolveRenderer.enabled = false;

		base.TryDestroy();
	}

	void RelinkTO(Transform inTo)
	{
		if (m_Transform.parent == inTo)
		{
			return;
		}

		m_Transform.parent = inTo;
	}

	void NotifyHearManager()
	{
		if (this.OwnerBrain != null)
		{
			HearManager.OnSoundCreated(this.OwnerBrain);
		}
	}
}

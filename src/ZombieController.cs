/*
 * Zombie controller whose Scream is ignored when screaming is not allowed, already in progress or
 * the zombie is dead. Otherwise it sets IsScreaming, faces the target and holds for the clip
 * length returned by PlayOnce, at least 0.5 scaled seconds.
 */
using System.Collections;
using UnityEngine;

public class ZombieController : AIController
{
	public string m_ScreamClip = "sp_scream";

	public override void Scream(Transform inTarget)
	{
		if (!CanScream || IsScreaming || IsDead)
		{
			return;
		}
		StartCoroutine(DoScream(inTarget));
	}

	private IEnumerator DoScream(Transform inTarget)
	{
		IsScreaming = true;
		UpdateAgent();
		Vector3 look_dir = inTarget != null ? inTarget.position - m_Transform.position : Vector3.zero;
		LookDirection = look_dir;
		yield return new WaitForSeconds(Mathf.Max(m_Human.PlayOnce(m_ScreamClip), 0.5f));
		// Clears the look direction only if nothing else changed it while the scream played.
		if (LookDirection == look_dir)
		{
			LookDirection = Vector3.zero;
		}
		IsScreaming = false;
	}
}

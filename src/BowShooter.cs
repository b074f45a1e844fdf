/*
 * Turns the fire button into a draw-and-release bow. Fire only records that the player wants to
 * shoot, and the HandleBowStates coroutine runs once per frame through BowState: it reloads an
 * arrow, pulls, holds a low or full draw, optionally zooms, and calls base.Fire only on release.
 * The draw fraction at release is kept in m_LastPowerMul and multiplies bullet damage in
 * OnBulletPrepared. Coroutines are cancelled by incrementing m_CoroutineID or
 * m_BowStringCoroutineID, which each loop compares with the id it was started with. While the bow
 * is drawn, the string's material slot holds a transparent copy that fades in and out, and the
 * original material is put back afterwards.
 */
using System;
using UnityEngine;
using System.Collections;

public class BowShooter : vp_FPSShooter
{
	public string m_BowLoopHold_Resource;
	public string m_BowPull_Resource;

	public AudioClip m_BowPull;
	public AudioClip m_BowLoopHold;

	public Shader m_TransparentShader;

	protected bool m_WantToShoot = false;
	protected int m_CoroutineID = 0;
	protected BowState m_BowState = BowState.Empty;
	/// <summary>
	/// Shared material found in InitializeBowString; put back into the string slot by
	/// SwitchMaterialToOriginal.
	/// </summary>
	protected Material m_OriginalMaterial;
	protected Material m_TransparentMaterial;
	protected Renderer m_Renderer;
	/// <summary>
	/// Draw fraction from 0.7 to 1 recorded at release; 1 during the pull itself.
	/// </summary>
	protected float m_LastPowerMul = 1f;
	/// <summary>
	/// Slot of the string material in m_Renderer's material array; -1 means no slot was found, and
	/// SwitchMaterialToOriginal then skips the swap.
	/// </summary>
	protected int m_MaterialIndex = -1;
	
	private TimedObjectPlayer m_PreparedMaxZoomedTime = new TimedObjectPlayer();
	private float m_NextCheck = 0;
	/// <summary>
	/// Set on the frame of a successful release so Releasing does not read the not-yet-started
	/// shoot animation's time of 0 as finished.
	/// </summary>
	private bool m_FirstFrameAfterFire = false;
	private int m_BowStringCoroutineID = 0;

	protected enum BowState
	{
		Empty,
		Reloading,
		Reloaded,
		Pulling,
		PreparedLow,
		PreparedMax,
		PreparedMaxZoomed,
		Releasing,
	}

	/// <summary>
	/// Runs its setup only once, because it returns early after m_Renderer is set. It finds the
	/// child "bow_body", then makes a copy of its string material that uses m_TransparentShader,
	/// with "TR" added to its name.
	/// </summary>
	private void InitializeBowString()
	{
		if (m_Renderer != null) {
			return;
		}

		GameObject bowStringObject = Common.FindGameObjectIn (gameObject, "bow_body", false, false);
		if (bowStringObject == null) {
			return;
		}

		m_Renderer = bowStringObject.GetComponent<SkinnedMeshRenderer>();
		m_MaterialIndex = GetBowStringMaterialIndex (m_Renderer);
		Material bowStringMaterial = m_Renderer.sharedMaterials [m_MaterialIndex];
		m_TransparentMaterial = new Material(bowStringMaterial);
		m_TransparentMaterial.shader = m_TransparentShader;
		m_TransparentMaterial.name += "TR";
		m_OriginalMaterial = bowStringMaterial;
	}

	/// <summary>
	/// Returns the index of the first material whose name contains "string", ignoring case, or -1
	/// if there is none.
	/// </summary>
	protected int GetBowStringMaterialIndex(Renderer inSkMesh)
	{
		for (int i=0; i < inSkMesh.materials.Length; i++)
		{
			if (inSkMesh.materials[i].name.ToLower().Contains("string"))
			{
				return i;
			}
		}

		return -1;
	}

	void OnEnable()
	{
		base.OnEnable();

		InitializeBowString();
		// The pre-increment gives this loop a new id, so any loop started before it exits on its
		// next check.
		StartCoroutine(HandleBowStates(++m_CoroutineID));
	}

	void OnDisable()
	{
		base.OnDisable();
		// Makes the running HandleBowStates loop exit at its next while check.
		m_CoroutineID++;
		SwitchMaterialToOriginal();
	}

	/// <summary>
	/// Succeeds only while the bow is Empty. If enough ammo is already held, it returns the
	/// requested count without calling the base. An empty bow asks the base at most once every 0.8
	/// s. Example: with AmmoCount 1 and ammoCount 1 it returns 1, so ReloadArrowIfAny starts the
	/// reload animation.
	/// </summary>
	public override int Reload(int ammoCount)
	{
		float currentTime = Time.time;
		if (m_BowState != BowState.Empty) {
			return 0;
		}

		if (AmmoCount >= ammoCount) {
			return ammoCount;
		}
		else if (AmmoCount == 0 && currentTime > m_NextCheck)
		{
			m_NextCheck = currentTime + 0.8f;
			return base.Reload (ammoCount);
		}
		
		return 0;
	}

	/// <summary>
	/// Never fires and always returns false. It only sets m_WantToShoot, which the state loop
	/// reads. The real shot happens in ChangeStateToReleasing.
	/// </summary>
	public override bool Fire(vp_FPSPlayer inOwner, out bool outNeedReload)
	{
		m_WantToShoot = false;
		outNeedReload = false;
		if (m_IsReloading || m_BowState == BowState.Releasing) {
			return false;
		}
		
		if (AmmoCount < 1) {
			return false;
		}
		
		m_WantToShoot = true;

		return false;
	}

	public override void StopFireing()
	{
		m_WantToShoot = false;

		base.StopFireing();
	}
	
	protected override void NotifyHearManager(vp_FPSPlayer inOwner)
	{
		//DO NOTHING
	}

	protected override void OnBulletPrepared(vp_Bullet inBullet)
	{
		// Scales damage by the draw fraction. Example: a release at normalizedTime 0.85 gives 0.85
		// times the base damage.
		inBullet.Damage *= m_LastPowerMul;
	}

	private IEnumerator HandleBowStates(int inCoroutineID)
	{
		// Waits one frame before the first PrepareBow.
		yield return null;
		PrepareBow();

		while (m_CoroutineID == inCoroutineID)
		{
			switch (m_BowState)
			{
			case BowState.Empty:
				ReloadArrowIfAny();
				break;
			case BowState.Reloading:
				if (ReloadIsCompleted())
				{
					ChangeStateToReloaded();
				}
				break;
			case BowState.Reloaded:
				if (m_WantToShoot)
				{
					ChangeStateToPreparing();
				}
				break;
			case BowState.Pulling:
				if (m_AnimationReloadOut.normalizedTime > 0.7f)
				{
					ChangeStateToPreparedLow();
				}
				break;
			case BowState.PreparedLow:
				{
					var time = m_AnimationReloadOut.normalizedTime;
					// A normalizedTime of 0 is treated as a finished pull, so a release in that
					// case uses full power.
					if (time == 0) {
						time = 1f;
					}
					if (time >= 1f)
					{
						ChangeStateToPreparedMax();
					}
					
					// This check also runs on the frame that moved the state to PreparedMax, so a
					// release on that frame still uses the measured time.
					if (!m_WantToShoot)
					{
						ChangeStateToReleasing(time);
					}
				}
				break;
			case BowState.PreparedMax:
				if (!m_WantToShoot)
				{
					ChangeStateToReleasing(1f);
				}
				else if (Time.time > m_PreparedMaxZoomedTime)
				{
					ChangeStateToPreparedMaxZoomed();
				}
				break;
			case BowState.PreparedMaxZoomed:
				if (!m_WantToShoot)
				{
					ChangeStateToReleasing(1f);
				}
				break;
			case BowState.Releasing:
				// The shot is complete when the shoot animation reads time 0 (except on the first
				// frame after firing) or is 90% played.
				if ((!m_FirstFrameAfterFire && m_AnimationShoot.time == 0) || m_AnimationShoot.normalizedTime >= 0.9f)
				{
					ChangeStateToEmpty();
				}
				m_FirstFrameAfterFire = false;
				break;
			}

			yield return null;
		}
	}

	/// <summary>
	/// Runs once when the loop starts. It blocks firing for 90% of the reload-in length divided by
	/// ReloadSpeed; for example, length 1 at speed 2 gives 0.45 s.
	/// </summary>
	private void PrepareBow()
	{
		int canReload = Reload (1);
		PreventFiring(m_AnimationReloadIn.length / ReloadSpeed * 0.9f);
		
		if (canReload != 0)
		{
			PlayAnimation (m_AnimationReloadInName);
		  m_BowState = BowState.Reloading;
		}
		else
		{
			// With no arrow, the shoot animation jumps to its end so the bow shows the released
			// pose.
			PlayAnimation(m_AnimationShootName);
			m_AnimationObject[m_AnimationShootName].normalizedTime = 1f;
			m_BowState = BowState.Empty;
		}
	}
	
	private void ReloadArrowIfAny()
	{
		int canReload = Reload (1);
		if (canReload == 0) {
			return;
		}

		m_BowState = BowState.Reloading;
		PlayAnimation (m_AnimationReloadInName);
		PreventFiring(m_AnimationReloadIn.length / ReloadSpeed * 0.9f);
	}

	private bool ReloadIsCompleted()
	{
		float time = m_AnimationReloadIn.normalizedTime;
		return time == 0 || time >= 1;
	}
	
	private void ChangeStateToReloaded()
	{
		m_BowState = BowState.Reloaded;
	}
	
	private void ChangeStateToEmpty()
	{
		m_BowState = BowState.Empty;
	}
	
	private void ChangeStateToPreparing()
	{
		m_BowState = BowState.Pulling;
		PlayAnimation(m_AnimationReloadOutName);
		PlaySound (m_BowPull);
		// Resets the power so nothing from the previous shot carries over.
		m_LastPowerMul = 1f;
		
		StartCoroutine(HandleBowStringTransparencyIn(++m_BowStringCoroutineID));
	}
	
	private void ChangeStateToPreparedLow()
	{
		PlayerStatus.Inventory.UpdateZoomCurrentWeapon(true);
		m_BowState = BowState.PreparedLow;
	}
	
	private void ChangeStateToPreparedMax()
	{
		m_PreparedMaxZoomedTime = new TimedObjectPlayer(1.5f);
		m_BowState = BowState.PreparedMax;
	}
	
	private void ChangeStateToPreparedMaxZoomed()
	{
		PlayerStatus.Player.SetState ("Zoom", true);
		m_BowState = BowState.PreparedMaxZoomed;
	}
	
	private void ChangeStateToReleasing(float inPower)
	{
		m_LastPowerMul = inPower;
		// Resets the fire-rate timer before base.Fire. If the shot fails, the state stays the same
		// and, because m_WantToShoot is false, the next frame tries again.
		m_NextAllowedFireTime = new TimedObjectPlayer();
		bool outNeedReload;
		bool didFire = base.Fire(m_Owner, out outNeedReload);
		if (!didFire)
		{
		  return;
		}
		
		StopSound ();
		m_BowState = BowState.Releasing;
		m_FirstFrameAfterFire = true;
		PlayerStatus.Player.SetState("Zoom", false);
		PlayerStatus.Inventory.UpdateZoomCurrentWeapon(false);

		// Pre-incrementing the id cancels a fade-in that is still waiting or running.
		StartCoroutine(HandleBowStringTransparencyOut(++m_BowStringCoroutineID));
	}
	
	private void PlayAnimation(string inAnimation)
	{
		AnimationState state = m_AnimationObject[inAnimation];
		if (state == null) {
			return;
		}

		// Animations play at ReloadSpeed, the same factor used for the PreventFiring durations.
		state.speed = ReloadSpeed;
		TimeManager.RegisterPlayerObject(state, false);
		m_AnimationObject.Play (inAnimation, PlayMode.StopAll);
	}

	private void PlaySound(AudioClip inSound)
	{
		m_ReloadAudioSource.Stop ();
		m_ReloadAudioSource.clip = inSound;
		m_ReloadAudioSource.Play ();
	}
	
	private void StopSound()
	{
		m_ReloadAudioSource.Stop ();
	}

	public override void StopAnimations()
	{
		if (m_AnimationObject == null) {
			return;
		}

		// Stops only the state loop, by changing its id.
		++m_CoroutineID;
	}

	protected IEnumerator HandleBowStringTransparencyIn(int inCoroutineID)
	{
		// The fade-in starts 0.5 s of player-compensated time after the pull begins, and is
		// dropped if a release or disable changed the id during that wait.
		yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(0.5f));
		if (inCoroutineID != m_BowStringCoroutineID) {
			yield break;
		}

		SwitchMaterial (m_TransparentMaterial);

		float duration = 0.3f; //in seconds
		float endTime = Time.time + duration;
		while (inCoroutineID == m_BowStringCoroutineID && Time.time < endTime)
		{
			// Goes from 1 down to 0.5 over 0.3 s. With 0.15 s left, t = 0.5 × (1 + 0.5) = 0.75.
			float t = 0.5f * (1f + (endTime - Time.time) / duration);
			m_TransparentMaterial.SetFloat("_Transparency", t);
			yield return null;
		}
		
		if (inCoroutineID != m_BowStringCoroutineID) {
			yield break;
		}
		
		m_TransparentMaterial.SetFloat("_Transparency", 0.5f);
	}
	
	protected IEnumerator HandleBowStringTransparencyOut(int inCoroutineID)
	{
		float duration = 0.3f; //in seconds
		float endTime = Time.time + duration;
		while (inCoroutineID == m_BowStringCoroutineID && Time.time < endTime)
		{
			// The reverse of the fade-in: 0.5 at the start and 1 at the end, after which the
			// original material is put back.
			float t = 0.5f * (2f - (endTime - Time.time) / duration);
			m_TransparentMaterial.SetFloat("_Transparency", t);
			yield return null;
		}

		SwitchMaterialToOriginal ();
	}
	
	private void SwitchMaterialToOriginal()
	{
		// Incrementing the id stops any fade loop still running.
		m_BowStringCoroutineID++;
		if (m_MaterialIndex == -1) {
			return;
		}

		SwitchMaterial (m_OriginalMaterial);
	}

	private void SwitchMaterial(Material inMaterial)
	{
		// Renderer.materials returns a copy of the array, so the changed array has to be assigned
		// back.
		Material[] materials = m_Renderer.materials;
		materials[m_MaterialIndex] = inMaterial;
		m_Renderer.materials = materials;
	}
}

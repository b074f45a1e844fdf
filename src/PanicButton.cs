/*
 * Shows a button that, while the player holds any weapon other than the paralyzer or bare hands,
 * checks every half second for the best nearby enemy and, when pressed, turns the camera toward it
 * and fires the paralyzer. OnEnable subscribes to weapon changes, and WeaponChanged either stops
 * checking or starts a new CheckPanicButton coroutine. A press starts TurnPlayer and
 * FireWithParalyzer side by side, and m_Fired lets the shot end the turn. EnablePanicButton and
 * DisablePanicButton switch the base visuals and the Panic controller subscription together.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PanicButton : Button
{
	protected vp_FPSCamera m_PlayerCamera            = null;
	protected Transform    m_PlayerCameraTransform   = null;
	protected Transform    m_TargetTransform         = null;

	private bool           m_IsPanicButtonEnabled    = false;
	/// <summary>
	/// Generation counter: incrementing it ends any running CheckPanicButton loop at its next
	/// check, because each loop compares it with the ID it was started with.
	/// </summary>
	private int            m_PanicCheckCoroutineID   = 0;

	private bool           m_IsTurning               = false;
	private bool           m_Fired                   = false;
	private bool           m_Shooting                = false;

	private List<GroupManager.AiBrainInfoDist> m_Targets          = new List<GroupManager.AiBrainInfoDist>();

	protected override void OnInitialize()
	{
		base.OnInitialize();
	
		// Hides the button right after setup, so it appears only when EnablePanicButton finds a
		// target.
		base.OnDisable();
	}

	protected override void OnEnable()
	{
		m_PlayerCamera          = (PlayerStatus.Player!=null)? PlayerStatus.Player.Camera : null;
		m_PlayerCameraTransform = (m_PlayerCamera!=null)? m_PlayerCamera.transform : null;

		if(PlayerStatus.Inventory != null)
		{
			WeaponChanged(PlayerStatus.Inventory.CurrentWeapon);

			PlayerStatus.Inventory.OnCurrentWeaponChanged += WeaponChanged;
		}
	}

	protected override void OnDisable()
	{
		m_PanicCheckCoroutineID++;

		DisablePanicButton();

		if(PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnCurrentWeaponChanged -= WeaponChanged;
		}
	}

	private void WeaponChanged(WeaponDefs.WeaponID inWID)
	{
		if(inWID == WeaponDefs.WeaponID.Paralyzer ||
		   inWID == WeaponDefs.WeaponID.Hands)
		{
			m_PanicCheckCoroutineID++;
	
			DisablePanicButton();
		}
		else
		{
			// The pre-increment gives the new coroutine a fresh ID and invalidates every earlier
			// loop, so repeated weapon changes leave a single loop running.
			StartCoroutine(CheckPanicButton(++m_PanicCheckCoroutineID));
		}
	}

	private IEnumerator CheckPanicButton(int inCoroutineID)
	{
		while(m_PanicCheckCoroutineID == inCoroutineID)
		{
			bool para_ready = ParalyzerShooter.AvailableIn != null && Time.time >= ParalyzerShooter.AvailableIn;

			// While a shot is pending, m_TargetTransform is not replaced, so the press handler's
			// target stays fixed during the turn.
			if(!m_Shooting && para_ready)
			{
				m_TargetTransform = CheckZombies();
			}

			bool can_enable = m_TargetTransform != null && para_ready;

			if(!m_IsPanicButtonEnabled && can_enable)
			{
				EnablePanicButton();
			}
			else if(m_IsPanicButtonEnabled && !can_enable)
			{
				DisablePanicButton();
			}

			yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(0.5f));
		}

		// Reached only after the ID has changed, so a superseded loop always leaves the button
		// hidden.
		DisablePanicButton();
	}

	private Transform CheckZombies()
	{
		if(m_PlayerCamera == null)
		{
			return null;
		}

		Vector3 player_position     = m_PlayerCameraTransform.position;

		m_Targets.Clear();
		GroupManager.GetAgentsInRange(player_position, 3.5f, GroupManager.Side.Enemy, m_Targets);

		if(m_Targets.Count == 0)
		{
			return null;
		}

		// check alive only
		m_Targets.RemoveAll(t => t.m_AiBrain.IsActive() == false);
	
		// score the remained ones
		Vector3 player_forward = m_PlayerCameraTransform.forward;
		float score_max        = float.MinValue;
		GroupManager.AiBrainInfoDist best   = null;

		foreach(GroupManager.AiBrainInfoDist target in m_Targets)
		{
			Vector3 onto = target.m_AiBrain.GetRootTransform().position - player_position;
			float dot    = Vector3.Dot(player_forward, onto);

			// Enemies behind the camera plane are skipped; if all of them are, best stays null and
			// no target is returned.
			if(dot < 0.0f)
			{
				continue;
			}

			// For example, dot 2 with m_Dist2 4 scores 0.5, and dot 3 with m_Dist2 9 scores about
			// 0.33, so the first enemy wins.
			float score = dot / target.m_Dist2;

			if(score > score_max)
			{
				score_max = score;
				best      = target;
			}
		}

		return (best == null)? null : best.m_AiBrain.GetChestTransform();
	}

	private void EnablePanicButton()
	{
		if(m_PlayerCamera == null)
		{
			return;
		}

		ControllerManager.GetButton(ControllerManager.ButtonType.Panic).OnButtonStateChanged += OnPanicButtonPressed;

		m_IsPanicButtonEnabled = true;

		base.OnEnable();
	}

	private void DisablePanicButton()
	{
		base.OnDisable();

		m_IsPanicButtonEnabled = false;

		ControllerManager.SafelyUnregisterButtonStateChanged(ControllerManager.ButtonType.Panic, OnPanicButtonPressed);
	}

	private void OnPanicButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
	{
		// Only the start of a touch counts, and a press during an ongoing turn is ignored.
		if(inButtonState.m_Phase != TouchPhase.Began || m_TargetTransform == null || m_IsTurning)
		{
			return;
		}

		m_Fired = false;

		StartCoroutine(TurnPlayer(m_TargetTransform));
		StartCoroutine(FireWithParalyzer());
	}

	private IEnumerator FireWithParalyzer()
	{
		m_Shooting = true;

		PlayerStatus.Inventory.ActivateWeapon(WeaponDefs.WeaponID.Paralyzer, true);

		yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(1.0f));

		bool need_reload = false;

		PlayerStatus.Player.CurrentShooter.Fire(PlayerStatus.Player, out need_reload);

		m_Fired    = true;
		m_Shooting = false;
	}

	private IEnumerator TurnPlayer(Transform inTargetTransform)
	{
		m_IsTurning = true;

		float end_time = Time.time + 2.0f;

		while(Time.time < end_time)
		{
			Vector3 direction_forward = inTargetTransform.position + 0.3f * Vector3.up - m_PlayerCameraTransform.position;

			direction_forward.Normalize();

			// current
			float p_yaw 		 = vp_FPSCamera.CorrectEAngle(m_PlayerCamera.Yaw);
			// Pitch is negated when read and negated again when written back, so the lerp works in
			// the same sign as the target pitch.
			float p_pitch        = -m_PlayerCamera.Pitch;

			// target
			float target_yaw;
			float target_pitch;

			vp_FPSCamera.ComputeYawPitch(m_PlayerCamera, direction_forward, out target_yaw, out target_pitch);

			// Each frame closes a fraction of the gap, capped at half. For example, at 60 fps with
			// a multiplier of 1 the fraction is 4 × 0.016 = 0.064, or about 6%.
			float new_yaw	  = Mathf.Lerp(p_yaw,   target_yaw,   Mathf.Min(0.5f, 4.0f * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier));
			float new_pitch   = Mathf.Lerp(p_pitch, target_pitch, Mathf.Min(0.5f, 4.0f * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier));

			m_PlayerCamera.Yaw   =  new_yaw;
			m_PlayerCamera.Pitch = -new_pitch;

			// The turn ends within 2 degrees on both axes, when the shot has fired, or after the
			// 2-second limit.
			if(Mathf.Abs(Mathf.DeltaAngle(p_yaw, target_yaw)) < 2.0f && Mathf.Abs(Mathf.DeltaAngle(p_pitch, target_pitch)) < 2.0f || m_Fired)
			{
				break;
			}

			yield return null;
		}

		m_IsTurning = false;
	}
}

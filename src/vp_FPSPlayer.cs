/*
 * Player component that turns touch input from ControllerManager into movement, firing, reloading
 * and zooming, and keeps the set of weapons the player may switch to. OnEnable subscribes the
 * input handlers and registers the player as a friend with GroupManager, and OnDisable undoes
 * both. Each Update applies the stored move input and keeps firing while the button is held, until
 * death stops both and Revive allows them again. It also answers the IBrain queries other code
 * uses to locate and judge the player.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(vp_FPSController))]
public class vp_FPSPlayer : MonoBehaviour, IBrain
{
	#region Fields
	protected vp_FPSCamera m_Camera = null;
	protected vp_FPSController m_Controller = null;
	protected Destruction m_Destruction = null;

	/// <summary>
	/// Weapon UCIDs the player may switch to. ID 0 never needs to be here, because SetWeapon skips
	/// this check for 0.
	/// </summary>
	protected HashSet<int> m_AvailableWeapons = new HashSet<int>();
	/// <summary>
	/// The last axes reported by OnMove, applied in every Update until the next change.
	/// </summary>
	protected Vector2 m_MoveInput = Vector2.zero;
	protected bool m_FireButtonHeld = false;
	protected bool m_IsZoomed = false;
	protected bool m_IsDead = false;
	#endregion

	#region Properties
	public vp_FPSCamera Camera { get { return m_Camera; } }
	public vp_FPSController Controller { get { return m_Controller; } }
	public vp_FPSShooter CurrentShooter { get { return m_Camera != null ? m_Camera.CurrentShooter : null; } }
	public bool IsReloading { get; set; }
	#endregion

	#region MonoBehaviour
	protected virtual void Awake()
	{
		m_Controller = GetComponent<vp_FPSController>();
		m_Camera = GetComponentInChildren<vp_FPSCamera>();
		m_Destruction = GetComponent<Destruction>();
	}

	protected virtual void OnEnable()
	{
		ControllerManager.MoveUDLR_DoubleAxisChanged += OnMove;
		ControllerManager.GetButton(ControllerManager.ButtonType.Fire).OnButtonStateChanged += OnFireButton;
		ControllerManager.GetButton(ControllerManager.ButtonType.Reload).OnButtonStateChanged += OnReloadButton;
		ControllerManager.GetButton(ControllerManager.ButtonType.Zoom).OnButtonStateChanged += OnZoomButton;
		GroupManager.Register(this, GroupManager.Side.Friend, 0);
	}

	protected virtual void OnDisable()
	{
		ControllerManager.MoveUDLR_DoubleAxisChanged -= OnMove;
		ControllerManager.SafelyUnregisterButtonStateChanged(ControllerManager.ButtonType.Fire, OnFireButton);
		ControllerManager.SafelyUnregisterButtonStateChanged(ControllerManager.ButtonType.Reload, OnReloadButton);
		ControllerManager.SafelyUnregisterButtonStateChanged(ControllerManager.ButtonType.Zoom, OnZoomButton);
		GroupManager.Unregister(this);
	}

	protected virtual void Update()
	{
		ControllerManager.UpdateTouches();

		// The damage multiplier is refreshed before the death check, so it stays current while the
		// player is dead.
		if(m_Destruction != null)
			m_Destruction.IncommingDamageMultiplier = DamageManager.PlayerTakeDamageFromDeadMultiplier * DamageManager.PlayerTakeDamageFromAugmentationMultiplier * DifficultyDefs.CurrentPlayerIncommingDamageMul;

		if(m_IsDead)
			return;

		if(ControllerManager.MovingEnabled && m_Controller != null && m_Controller.enabled)
		{
			m_Controller.MoveForwardBack(m_MoveInput.y);
			m_Controller.MoveLeftRight(m_MoveInput.x);
		}

		if(m_FireButtonHeld && ControllerManager.ShootingEnabled)
			FireCurrentWeapon();
	}
	#endregion

	#region Input
	private void OnMove(ControllerManager.DoubleAxisInfo inDoubleAxis)
	{
		m_MoveInput = new Vector2(inDoubleAxis.m_AxisHorizontal.m_ActualValue, inDoubleAxis.m_AxisVertical.m_ActualValue);
	}

	private void OnFireButton(ControllerManager.ButtonStateInfo inButtonState)
	{
		if(inButtonState.m_Phase == TouchPhase.Began)
			FireButtonDown();
		else if(inButtonState.m_Phase == TouchPhase.Ended || inButtonState.m_Phase == TouchPhase.Canceled)
			FireButtonUp();
	}

	private void OnReloadButton(ControllerManager.ButtonStateInfo inButtonState)
	{
		if(inButtonState.m_Phase == TouchPhase.Began)
			ReloadButtonDown();
	}

	private void OnZoomButton(ControllerManager.ButtonStateInfo inButtonState)
	{
		if(inButtonState.m_Phase == TouchPhase.Began && !m_IsDead && !IsReloading)
			SetZoom(!m_IsZoomed);
	}

	public void FireButtonDown()
	{
		m_FireButtonHeld = true;
	}

	public void FireButtonUp()
	{
		m_FireButtonHeld = false;
		vp_FPSShooter shooter = CurrentShooter;
		if(shooter != null)
			shooter.StopFireing();
	}

	public void ReloadButtonDown()
	{
		vp_FPSShooter shooter = CurrentShooter;
		if(m_IsDead || shooter == null || !shooter.enabled || !ControllerManager.ShootingEnabled)
			return;

		// Zoom is turned off before reloading, and the reload asks for a full clip's worth.
		SetZoom(false);
		shooter.Reload(shooter.ClipSize);
	}

	private void FireCurrentWeapon()
	{
		vp_FPSShooter shooter = CurrentShooter;
		if(shooter == null || !shooter.enabled)
			return;

		bool need_reload;
		shooter.Fire(this, out need_reload);
		// An empty clip reported by Fire goes through the same checks as a reload press.
		if(need_reload)
			ReloadButtonDown();
	}

	private void SetZoom(bool inZoom)
	{
		// Returning when nothing changes keeps SetState and the inventory from being told the same
		// zoom twice.
		if(m_IsZoomed == inZoom)
			return;

		m_IsZoomed = inZoom;
		SetState("Zoom", inZoom);
		if(PlayerStatus.Inventory != null)
			PlayerStatus.Inventory.UpdateZoomCurrentWeapon(inZoom);
	}
	#endregion

	#region States
	private IEnumerable<vp_Component> StateComponents()
	{
		// The order is controller, camera, current weapon and current shooter. Null entries are
		// skipped, so a null camera leaves only the controller.
		vp_Component[] components = { m_Controller, m_Camera, m_Camera != null ? m_Camera.CurrentWeapon : null, CurrentShooter };
		foreach(vp_Component component in components)
		{
			if(component != null)
				yield return component;
		}
	}

	public void SetState(string inState, bool inEnabled)
	{
		foreach(vp_Component component in StateComponents())
			component.SetState(inState, inEnabled);
	}

	public void AllowState(string inState, bool inAllowed)
	{
		foreach(vp_Component component in StateComponents())
			component.AllowState(inState, inAllowed);
	}
	#endregion

	#region Weapons
	public void SetWeapon(int inWeaponUCID, bool inForce)
	{
		// Valid UCIDs run from 0 to Weapons.Count. GetShooter maps 1 through Count to
		// Weapons[id-1], so 0 has no shooter.
		if(m_Camera == null || inWeaponUCID < 0 || inWeaponUCID > m_Camera.Weapons.Count)
			return;
		// Without force, the switch is skipped when the weapon is already current or, for IDs
		// above 0, not in the available set. With force, both checks are bypassed.
		if(!inForce && (inWeaponUCID == m_Camera.CurrentWeaponID || (inWeaponUCID > 0 && !m_AvailableWeapons.Contains(inWeaponUCID))))
			return;

		SetZoom(false);
		if(inForce)
			m_Camera.SetWeapon(inWeaponUCID);
		else
			m_Camera.SwitchWeapon(inWeaponUCID);
	}

	public void SetWeapon(WeaponDefs.WeaponID inWeaponID, bool inForce)
	{
		WeaponDefs.WeaponHolder weapon = PlayerStatus.Inventory != null ? PlayerStatus.Inventory.GetWeapon(inWeaponID) : null;
		if(weapon != null)
			SetWeapon(weapon.m_UC_ID, inForce);
	}

	public void SetWeaponAvailable(WeaponDefs.WeaponHolder inWeapon)
	{
		SetWeaponAvailable(inWeapon.m_UC_ID, inWeapon.m_Enabled);

		vp_FPSShooter shooter = GetShooter(inWeapon.m_UC_ID);
		// Ammo is loaded only when the weapon has some left in its clip or reserve, and the
		// shooter receives only the clip amount.
		if(shooter != null && inWeapon.m_AmmoInClip + inWeapon.m_AmmoCount > 0)
			shooter.AmmoCount = inWeapon.m_AmmoInClip;
	}

	public void SetWeaponAvailable(int inWeaponUCID, bool inAvailable)
	{
		if(inAvailable)
			m_AvailableWeapons.Add(inWeaponUCID);
		else
			m_AvailableWeapons.Remove(inWeaponUCID);
	}

	public void SetAllWeaponUnavailable(bool inPutAway)
	{
		m_AvailableWeapons.Clear();
		// Forcing ID 0 bypasses the availability check on the set that was just emptied.
		if(inPutAway)
			SetWeapon(0, true);
	}

	public void ForceSetAmmo(int inWeaponUCID, int inAmmo)
	{
		vp_FPSShooter shooter = GetShooter(inWeaponUCID);
		if(shooter != null)
			shooter.AmmoCount = inAmmo;
	}

	public int GetAmmoBoxSizeForWeapon(int inWeaponUCID)
	{
		vp_FPSShooter shooter = GetShooter(inWeaponUCID);
		return shooter != null ? shooter.ClipSize : 0;
	}

	private vp_FPSShooter GetShooter(int inWeaponUCID)
	{
		if(m_Camera == null || inWeaponUCID < 1 || inWeaponUCID > m_Camera.Weapons.Count)
			return null;
		return m_Camera.Weapons[inWeaponUCID - 1].GetComponent<vp_FPSShooter>();
	}
	#endregion

	#region HP, death and revive
	public float GetHP()
	{
		return m_Destruction != null ? m_Destruction.ActualHP : 0.0f;
	}

	public float GetMaxHP()
	{
		return m_Destruction != null ? m_Destruction.MaxHP : 0.0f;
	}

	public void SetHP(float inHP)
	{
		if(m_Destruction == null)
			return;

		// HP is clamped to the range 0 to MaxHP: 150 with a MaxHP of 100 stores 100, and
		// PlayerStatus receives the clamped value.
		m_Destruction.ActualHP = Mathf.Clamp(inHP, 0.0f, m_Destruction.MaxHP);
		PlayerStatus.UpdateHP(m_Destruction.ActualHP, m_Destruction.MaxHP);
	}

	public void OnDeath()
	{
		// m_IsDead stops movement and firing in Update. The following steps clear held fire, zoom
		// and move input so none of them resumes on Revive.
		m_IsDead = true;
		FireButtonUp();
		SetZoom(false);
		m_MoveInput = Vector2.zero;
		if(m_Controller != null)
			m_Controller.Stop();
	}

	public void Revive()
	{
		m_IsDead = false;
		// Move input is reset again because OnMove keeps recording axes while the player is dead.
		m_MoveInput = Vector2.zero;
	}
	#endregion

	#region IBrain
	public virtual Transform GetRootTransform()
	{
		return transform;
	}
	public virtual Transform GetChestTransform()
	{
		// The camera's parent stands in for the chest, falling back to the player's root
		// transform.
		return (m_Camera != null && m_Camera.transform.parent != null) ? m_Camera.transform.parent : transform;
	}
	public virtual Transform GetHeadTransform()
	{
		return m_Camera != null ? m_Camera.transform : transform;
	}
	public virtual bool IsActive()
	{
		// Being active requires both being alive and having positive HP, so zero HP counts as
		// inactive even before OnDeath runs.
		return !m_IsDead && GetHP() > 0.0f;
	}
	public virtual void Notify(IBrain inSource, IBrainEventType inType)
	{
	}
	#endregion
}

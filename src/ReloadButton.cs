/*
 * Shows or hides the reload sprite based on the current weapon, checked on enable, after
 * initialization and on every weapon change.
 */
using UnityEngine;

public class ReloadButton : Button
{
	private void OnEnable()
	{
		base.OnEnable();
	
		PlayerStatus.Inventory.OnCurrentWeaponChanged += WeaponChanged;

		// Before initialization, OnInitialize performs the first update instead, and only if the
		// component is enabled.
		if(m_IsInitialized)
		{
			ShowCorrectButton(PlayerStatus.Inventory.CurrentWeapon);
		}
	}
	
	private void OnDisable()
	{
		if(PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnCurrentWeaponChanged -= WeaponChanged;
		}

		base.OnDisable();
	}

	protected override void OnInitialize()
	{
		base.OnInitialize();

		if(enabled)
		{
			ShowCorrectButton(PlayerStatus.Inventory.CurrentWeapon);
		}
	}

	private void WeaponChanged(WeaponDefs.WeaponID inWID)
	{
		ShowCorrectButton(inWID);
	}

	private void ShowCorrectButton(WeaponDefs.WeaponID inWeaponID)
	{
		if(inWeaponID == WeaponDefs.WeaponID.Hands)
		{
			m_UISprite.enabled = false;
			return;
		}

		// The sprite is hidden for hands and for these four weapons, and shown for every other
		// weapon.
		bool has_mag = inWeaponID == WeaponDefs.WeaponID.Paralyzer ||
					   inWeaponID == WeaponDefs.WeaponID.Bow ||
					   inWeaponID == WeaponDefs.WeaponID.Crossbow ||
					   inWeaponID == WeaponDefs.WeaponID.ChainSaw;

		m_UISprite.enabled = !has_mag;
	}
}

/*
 * Updates the weapon HUD from the player inventory: the icon for the current weapon, the ammo
 * counter, an infinity icon, the crosshair and the aim button. It listens to the inventory's
 * weapon and ammo events while enabled. A static visibility request lets other code hide the
 * weapon parts, then re-applies the current weapon and ammo through the same handlers.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class WeaponUpdater : MonoBehaviour
{
  [Serializable]
  public class WeaponSpriteInfo 
  { 
    public WeaponDefs.WeaponID m_Weapon;
    public UISprite m_Sprite;
  }

  public List<WeaponSpriteInfo> m_WeaponSprites = new List<WeaponSpriteInfo>();
  public List<UIWidget> m_HideWidgetWhenNoWeapon = new List<UIWidget>();
  public List<Button> m_HideButtonWhenNoWeapon = new List<Button>();
  public UILabel m_AmmoCounter;
  public UISprite m_InfinityIcon;
  public Button m_AimButton;

  private CrossUpdater m_CrossUpdater;
  /// <summary>
  /// When false, every weapon sprite, hide-list widget and hide-list button is switched off,
  /// whatever the weapon.
  /// </summary>
  private bool m_RequestedVisible = true;


  static WeaponUpdater m_THIS = null;
  public static void SetVisibleRequest(bool inVisibleRequest)
  {
    if (m_THIS == null) return;

    m_THIS.m_RequestedVisible = inVisibleRequest;

    // The request is kept even without an inventory and takes effect on the next weapon change.
    if (PlayerStatus.Inventory == null) return;

    WeaponDefs.WeaponHolder current = PlayerStatus.Inventory.GetWeapon(PlayerStatus.Inventory.CurrentWeapon);
    if (current != null)
    {
      m_THIS.WeaponChanged(current.m_WeaponID);
      m_THIS.AmmoChanged(current.m_WeaponID, current.m_AmmoInClip, current.m_ClipSize, current.m_AmmoCount);
    }
  }

  void Awake()
  {
    // Searches from the UIRoot's parent, so a CrossUpdater anywhere in that hierarchy is found.
    Transform parent = GetComponentInParent<UIRoot>().transform.parent; // PlayerGUI
    m_CrossUpdater = parent.GetComponentInChildren<CrossUpdater>();
    m_RequestedVisible = true;
  }

  void Start()
  {
    WeaponChanged(PlayerStatus.Inventory.CurrentWeapon);
    // Passing Hands with zeros resets the counter; Hands is not excluded in DisplayCount, so it
    // shows "0/0".
    AmmoChanged(WeaponDefs.WeaponID.Hands, 0, 0, 0);
  }

  void OnEnable()
  {
    m_THIS = this;

    PlayerStatus.Inventory.OnCurrentWeaponChanged += WeaponChanged;
    PlayerStatus.Inventory.OnCurrentAmmoChanged += AmmoChanged;
    PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged += InventoryAmmoChanged;
  }

  void OnDisable()
  {
    m_THIS = null;

    // The inventory may already be gone at teardown, whereas OnEnable assumes it exists.
    if (PlayerStatus.Inventory != null)
    {
      PlayerStatus.Inventory.OnCurrentWeaponChanged -= WeaponChanged;
      PlayerStatus.Inventory.OnCurrentAmmoChanged -= AmmoChanged;
      PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged -= InventoryAmmoChanged;
    }
  }


  void WeaponChanged(WeaponDefs.WeaponID inWID)
  {
    foreach (var weaponUI in m_WeaponSprites)
    {
      // Enables only the sprite mapped to this weapon, and writes only when the value differs.
      bool shouldBeEnabled = weaponUI.m_Weapon == inWID && m_RequestedVisible;
      if (weaponUI.m_Sprite != null && weaponUI.m_Sprite.enabled != shouldBeEnabled)
      {
        weaponUI.m_Sprite.enabled = shouldBeEnabled;
      }
    }

    // Error and Hands count as no weapon.
    bool weaponVisible = inWID != WeaponDefs.WeaponID.Error && inWID != WeaponDefs.WeaponID.Hands;
    weaponVisible &= m_RequestedVisible;
    foreach (var wodget in m_HideWidgetWhenNoWeapon)
    {
      if (wodget.enabled != weaponVisible)
      {
        wodget.enabled = weaponVisible;
      }
    }

    foreach (var button in m_HideButtonWhenNoWeapon)
    {
      if (button.enabled != weaponVisible)
      {
        button.enabled = weaponVisible;
      }
    }


    bool isParalyzer = inWID == WeaponDefs.WeaponID.Paralyzer;
    bool isChainsaw = inWID == WeaponDefs.WeaponID.ChainSaw;
    bool isGrenade = inWID == WeaponDefs.WeaponID.FragGrenade || inWID == WeaponDefs.WeaponID.ShockGrenade || inWID == WeaponDefs.WeaponID.TripMine;
    // Throwables (both grenades and the trip mine) get no crosshair; paralyzer and chainsaw show
    // the infinity icon instead of a count.
    m_CrossUpdater.enabled = weaponVisible && !isGrenade;
    m_InfinityIcon.enabled = weaponVisible && (isParalyzer || isChainsaw);

    // With no weapon visible, the aim button keeps its previous state.
    if (weaponVisible)
    {
      bool isbow = inWID == WeaponDefs.WeaponID.Bow;
      m_AimButton.enabled = !isbow; //Bow has his own aiming button
    }
  }


  void AmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
  {
    DisplayCount(inWID, inAmmoClip, inAmmoAll);
  }

  void InventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
  {
    DisplayCount(inWID, inAmmoClip, inAmmoAll);
  }

  void DisplayCount(WeaponDefs.WeaponID inWID, int inAmmoClip, int inAmmoAll)
  {
    if (inWID != WeaponDefs.WeaponID.Paralyzer && inWID != WeaponDefs.WeaponID.ChainSaw && !IsGrenade(inWID))
    {
      // Example: 5 in the clip and 30 in total show "5/30".
      m_AmmoCounter.text = inAmmoClip.ToString() + "/" + inAmmoAll.ToString();
    }
    else
    {
      m_AmmoCounter.text = string.Empty;
    }
  }

  /// <summary>
  /// The trip mine is not included here, so it still gets a numeric count.
  /// </summary>
  bool IsGrenade(WeaponDefs.WeaponID inWID)
  {
    return inWID == WeaponDefs.WeaponID.FragGrenade || inWID == WeaponDefs.WeaponID.ShockGrenade;
  }
}

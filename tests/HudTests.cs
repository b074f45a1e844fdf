using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : Scene
{
	static GameObject Player()
	{
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.SetActive(false);
		player.AddComponent<vp_FPSPlayer>();
		player.AddComponent<PlayerStatus>();
		player.AddComponent<Inventory>();
		player.SetActive(true);
		return player;
	}

	[Fact]
	public void HudShowsAmmoHpAndMoneyChanges()
	{
		Player();
		Run(0.2f);
		GameObject gui = new GameObject("PlayerGUI");
		gui.SetActive(false);
		GameObject root = new GameObject("UI Root");
		root.transform.parent = gui.transform;
		root.AddComponent<UIRoot>();
		gui.AddComponent<CrossUpdater>();
		UISprite[] bars = Enumerable.Range(0, 10).Select(i => new GameObject("HP" + i).AddComponent<UISprite>()).ToArray();
		root.AddComponent<PlayerStatusUpdater>().m_HPBarFilled = bars;
		root.GetComponent<PlayerStatusUpdater>().m_BioHazard = new GameObject("Bio").AddComponent<UISprite>();
		root.GetComponent<PlayerStatusUpdater>().m_Radiation = new GameObject("Rad").AddComponent<UISprite>();
		MoneyUpdater money = root.AddComponent<MoneyUpdater>();
		money.m_MoneyCounter = new GameObject("Money").AddComponent<UILabel>();
		WeaponUpdater weapon = root.AddComponent<WeaponUpdater>();
		weapon.m_AmmoCounter = new GameObject("Ammo").AddComponent<UILabel>();
		weapon.m_InfinityIcon = new GameObject("Inf").AddComponent<UISprite>();
		weapon.m_AimButton = new GameObject("Aim").AddComponent<Button>();
		gui.SetActive(true);
		Run(0.2f);

		PlayerStatus.Inventory.SetMoney(1500);
		PlayerStatus.UpdateHP(30f, 100f);
		PlayerStatus.Inventory.CurrentWeapon = WeaponDefs.WeaponID.AK48;
		PlayerStatus.Inventory.UpdateCurrentAmmoInClip(WeaponDefs.WeaponID.AK48, 12);

		Assert.Equal("$ 1 500", money.m_MoneyCounter.text);
		Assert.Equal(3, bars.Count(b => b.enabled));
		Assert.Equal("12/" + PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.AK48).m_AmmoCount, weapon.m_AmmoCounter.text);
	}
}

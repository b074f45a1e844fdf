using System;

// The first successful survival of a day earns a bonus of BONUS_MODIFIER times its money; the day it was earned
// is kept in the profile. m_ShowPanelAfterLoad asks the menu loaded next to show the bonus panel.
public class DailyBonus
{
	private const float BONUS_MODIFIER = 0.5f;
	private static readonly string KEY_DAILY_BONUS_DAY = "KEY_DAILY_BONUS_DAY";

	public static bool m_ShowPanelAfterLoad = false;

	public static float GetBonusModifier()
	{
		return SlotManager.GetIntFromCloud(KEY_DAILY_BONUS_DAY, -1) != Today() ? BONUS_MODIFIER : 0.0f;
	}

	public static void WriteDailyBonus()
	{
		SlotManager.SetIntToCloud(KEY_DAILY_BONUS_DAY, Today());
	}

	private static int Today()
	{
		return (int)(DateTime.Now.Date - new DateTime(2000, 1, 1)).TotalDays;
	}
}

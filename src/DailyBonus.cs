using System;
using UnityEngine;

// The first successful survival of a day earns a bonus on its money, growing with each day in a row up to MAX_DAYS.
public static class DailyBonus
{
	public static bool m_ShowPanelAfterLoad = false;

	private static readonly string KEY_DAILY_BONUS_DAY = "KEY_DAILY_BONUS_DAY";
	private static readonly string KEY_DAILY_BONUS_DAYS_IN_ROW = "KEY_DAILY_BONUS_DAYS_IN_ROW";
	private static readonly int MAX_DAYS = 5;
	private static readonly float BONUS_PER_DAY = 0.1f;

	public static float GetBonusModifier()
	{
		return GetDaysInRowForToday() * BONUS_PER_DAY;
	}

	public static void WriteDailyBonus()
	{
		int days = GetDaysInRowForToday();
		if (days == 0)
		{
			return;
		}
		SlotManager.SetIntLocal(KEY_DAILY_BONUS_DAY, GetToday());
		SlotManager.SetIntLocal(KEY_DAILY_BONUS_DAYS_IN_ROW, days);
	}

	// 0 when today's bonus was given already.
	private static int GetDaysInRowForToday()
	{
		int today = GetToday();
		int lastDay = SlotManager.GetIntLocal(KEY_DAILY_BONUS_DAY, 0);
		if (lastDay == today)
		{
			return 0;
		}
		if (lastDay == today - 1)
		{
			return Mathf.Min(SlotManager.GetIntLocal(KEY_DAILY_BONUS_DAYS_IN_ROW, 0) + 1, MAX_DAYS);
		}
		return 1;
	}

	private static int GetToday()
	{
		return (int)(DateTime.Today.Ticks / TimeSpan.TicksPerDay);
	}
}

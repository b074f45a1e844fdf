/*
 * Stores an on/off flag as 1 or 0 in SlotManager's cloud ints under KEY_EXPLOSIVESLOT and forces a
 * save. Every read fetches it again and counts any value above zero as on; save errors are only
 * logged.
 */
using UnityEngine;

public class ExplosiveSlot
{
	public static readonly string KEY_EXPLOSIVESLOT = "KEY_EXPLOSIVESLOT";
	private static bool m_IsEnabled;
	public static bool IsEnabled
	{
		get
		{
			ReadData();
			return m_IsEnabled;
		}
		set
		{
			SaveValueToPlayerPrefs(value);
		}
	}
	static void SaveValueToPlayerPrefs(bool inIsEnabled)
	{
		m_IsEnabled = inIsEnabled;
		try
		{
			SlotManager.SetIntToCloud(KEY_EXPLOSIVESLOT, m_IsEnabled ? 1 : 0);
			SlotManager.ForceSave();
		}
		catch (System.Exception e)
		{
			Debug.LogException(e);
		}
	}
	static void ReadData()
	{
		int idx = SlotManager.GetIntFromCloud(KEY_EXPLOSIVESLOT, 0);
		m_IsEnabled = idx > 0;
	}
}

using System.Collections.Generic;
using System.Text;

// The cloud copy of the saved keys, kept through Google Play's three cloud slots: slot 1 and 2 hold the keys of profile
// slot 1 and 2, slot 0 all others (the time stamp among them). A newer load of a slot replaces what is held for it.
public static class CloudDataWrapper
{
	private static readonly int CLOUD_SLOT_COUNT = 3;

	private static Dictionary<string, string>[] m_Slots = new Dictionary<string, string>[CLOUD_SLOT_COUNT];
	private static string[] m_LoadedData = new string[CLOUD_SLOT_COUNT];

	public static bool HasKey(string inKey)
	{
		return GetSlot(inKey).ContainsKey(inKey);
	}

	public static string GetString(string inKey, string inDefault)
	{
		string value;
		return GetSlot(inKey).TryGetValue(inKey, out value) ? value : inDefault;
	}

	public static void SetString(string inKey, string inValue)
	{
		GetSlot(inKey)[inKey] = inValue;
	}

	public static void DeleteKey(string inKey)
	{
		GetSlot(inKey).Remove(inKey);
	}

	public static void Save()
	{
		for (int i = 0; i < CLOUD_SLOT_COUNT; ++i)
		{
			StringBuilder data = new StringBuilder();
			foreach (KeyValuePair<string, string> pair in GetSlot(i))
			{
				data.Append(pair.Key).Append('\t').Append(pair.Value).Append('\n');
			}
			GoogleGamesBinding.DoSaveToCloud(i, data.ToString());
		}
	}

	private static Dictionary<string, string> GetSlot(string inKey)
	{
		for (int i = 1; i < CLOUD_SLOT_COUNT; ++i)
		{
			if (inKey.StartsWith(((SlotManager.SlotID)i).ToString() + "_"))
			{
				return GetSlot(i);
			}
		}
		return GetSlot(0);
	}

	private static Dictionary<string, string> GetSlot(int inSlot)
	{
		string loaded = GoogleGamesBinding.GetCloudData(inSlot);
		if (m_Slots[inSlot] == null || !ReferenceEquals(loaded, m_LoadedData[inSlot]))
		{
			m_LoadedData[inSlot] = loaded;
			m_Slots[inSlot] = new Dictionary<string, string>();
			foreach (string line in (loaded ?? string.Empty).Split('\n'))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
				{
					m_Slots[inSlot][line.Substring(0, tab)] = line.Substring(tab + 1);
				}
			}
		}
		return m_Slots[inSlot];
	}
}

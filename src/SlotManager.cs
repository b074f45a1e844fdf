using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

public static class SlotManager
{
	private static readonly string KEY_SEPARATOR = "_";
	private static readonly string KEY_SUFFIX_STRING = "_S";
	private static readonly string KEY_TIMESTAMP = "KEY_TIMESTAMP";
	private static readonly string PWSD = "CIPHER_PASSWORD_PLACEHOLDER";

	public enum SlotID
	{
		NONE = 0,
		SLOT_ID1,
		SLOT_ID2
	}
	
	private static SlotID m_SlotID                  = SlotID.SLOT_ID1;

	private static string[] m_KeysToCopy = 
	{ 		PlayerPrefsDefs.KEY_CURRENT_CHARACTER,
			PlayerPrefsDefs.KEY_GLOBALSTATISTIC,
			PlayerPrefsDefs.KEY_MISSION_INFO,
			PlayerPrefsDefs.KEY_WEAPONS_COMPLEX,
	
			PlayerPrefsDefs.KEY_MONEY,
			PlayerPrefsDefs.KEY_NEWGAME_PLUS_COUNTER,
			PlayerPrefsDefs.KEY_NEWGAME_PLUS_AVAILABLE,
	
			PlayerPrefsDefs.KEY_AUGMENTATION_ARM,
			PlayerPrefsDefs.KEY_AUGMENTATION_HEAD,
			PlayerPrefsDefs.KEY_AUGMENTATION_LEG,
			PlayerPrefsDefs.KEY_AUGMENTATION_TORSO,
	
			AutoRegeneration.KEY_AUTOREGENERATION,
			ExplosiveSlot.KEY_EXPLOSIVESLOT
	};

	/// <summary>
	/// Sets the slot.
	/// </summary>
	/// <param name="inID">In ID.</param>
	public static void SetSlot(SlotID inID)
	{
		m_SlotID = inID;
	}

	public static SlotID GetCurrentSlot()
	{
		return m_SlotID;
	}

	public static void SetStringToCloud(string inPrefKey, string inData)
	{
		CheckSlot();

		string key = GetKey(inPrefKey);

		inData = StringCipher.Encode(inData, PWSD);
		
		PlayerPrefs.SetString(key, inData);
		CloudDataWrapper.SetString(key, inData);

		// hack for copy from cloud
		SaveTimeStampToCloud();
		SaveTimeStampLocal();
	}

	public static void SetStringLocal(string inPrefKey, string inData)
	{
		CheckSlot();
	
		PlayerPrefs.SetString(GetKey(inPrefKey), inData);
	}
	
	/// <summary>
	/// Gets the string.
	/// </summary>
	/// <returns>The string.</returns>
	/// <param name="inPrefKey">In pref key.</param>
	/// <param name="inDefault">In default.</param>
	public static string GetStringFromCloud(string inPrefKey, string inDefault = "")
	{
		CheckSlot();

		string key = GetKey(inPrefKey);
	
		string str = PlayerPrefs.GetString(key, inDefault);
	
		return StringCipher.Decode(str, PWSD, inDefault);
	}

	public static string GetStringLocal(string inPrefKey, string inDefault = "")
	{
		CheckSlot();

		return PlayerPrefs.GetString(GetKey(inPrefKey), inDefault);
	}
	
	/// <summary>
	/// Sets the int.
	/// </summary>
	/// <param name="inPrefKey">In pref key.</param>
	/// <param name="inData">In data.</param>
	public static void SetIntToCloud(string inPrefKey, int inData)
	{
		CheckSlot();

		string key_s = GetKey(inPrefKey) + KEY_SUFFIX_STRING;
		
		SetIntToCloudInternal(inData, key_s);
	}

	/// <summary>
	/// Not to use in your code, only for making global global!!
	/// </summary>
	/// <param name="inPrefKey">In pref key.</param>
	/// <param name="inData">In data.</param>
	public static void SetIntToCloudGlobal(string inPrefKey, int inData)
	{
		string key_s = inPrefKey + KEY_SUFFIX_STRING;
	
		SetIntToCloudInternal(inData, key_s);
	}

	private static void SetIntToCloudInternal(int inData, string key_s)
	{
		string str = StringCipher.Encode(inData.ToString(), PWSD);
	
		PlayerPrefs.SetString(key_s, str);
		CloudDataWrapper.SetString(key_s, str);

		// hack for copy from cloud
		SaveTimeStampToCloud();
		SaveTimeStampLocal();
	}

	public static void SetIntLocal(string inPrefKey, int inData)
	{
		CheckSlot();

		PlayerPrefs.SetInt(GetKey(inPrefKey), inData);
	}
	
	/// <summary>
	/// Gets the int.
	/// </summary>
	/// <returns>The int.</returns>
	/// <param name="inPrefKey">In pref key.</param>
	/// <param name="inDefault">In default.</param>
	public static int GetIntFromCloud(string inPrefKey, int inDefault = 0)
	{
		CheckSlot();
		string key = GetKey(inPrefKey);
		string key_s = key + KEY_SUFFIX_STRING;

		return GetIntFromCloudInternal(key_s, key, inDefault);
	}

	/// <summary>
	/// Not to use in your code, only for making global global!!
	/// </summary>
	public static int GetIntFromCloudGlobal(string inPrefKey, int inDefault = 0)
	{
		string key = inPrefKey;
		string key_s = key + KEY_SUFFIX_STRING;
	 
		return GetIntFromCloudInternal(key_s, key, inDefault);
	}

	private static int GetIntFromCloudInternal(string key_s, string key, int inDefault)
	{
		if(!PlayerPrefs.HasKey(key_s))
		{
			return GetIntFromPlayerPrefs(key, inDefault);
		}

		string def = inDefault.ToString();

		string str = PlayerPrefs.GetString(key_s, def);
		str = StringCipher.Decode(str, PWSD, def);

		return GetIntFromString(str, inDefault);
		
	}

	private static int GetIntFromPlayerPrefs(string inKey, int inDefault)
	{
		return PlayerPrefs.GetInt(inKey, inDefault);
	}

	private static int GetIntFromString(string inValue, int inDefault)
	{
		int ret;
		bool success = int.TryParse(inValue, out ret);

		return (success)? ret : inDefault;
	}

	public static int GetIntLocal(string inPrefKey, int inDefault = 0)
	{
		CheckSlot();
		return PlayerPrefs.GetInt(GetKey(inPrefKey), inDefault);
	}
	
	/// <summary>
	/// Sets the float.
	/// </summary>
	/// <param name="inPrefKey">In pref key.</param>
	/// <param name="inData">In data.</param>
	public static void SetFloatToCloud(string inPrefKey, float inData)
	{
		CheckSlot();

		string key = GetKey(inPrefKey) + KEY_SUFFIX_STRING;
		string str = StringCipher.Encode(inData.ToString(), PWSD);
	
		PlayerPrefs.SetString(key, str); 
		CloudDataWrapper.SetString(key, str);

		// hack for copy from cloud
		SaveTimeStampToCloud();
		SaveTimeStampLocal();
	}

	public static void SetFloatLocal(string inPrefKey, float inData)
	{
		CheckSlot();

		PlayerPrefs.SetFloat(GetKey(inPrefKey), inData);
	}
	
	/// <summary>
	/// Gets the float.
	/// </summary>
	/// <returns>The float.</returns>
	/// <param name="inPrefKey">In pref key.</param>
	/// <param name="inDefault">In default.</param>
	public static float GetFloatFromCloud(string inPrefKey, float inDefault = 0)
	{
		CheckSlot();

		string key = GetKey(inPrefKey);
		string key_s = key + KEY_SUFFIX_STRING;

		if(!PlayerPrefs.HasKey(key_s))
		{
			return GetFloatFromPlayerPrefs(key, inDefault);
		}

		string def = inDefault.ToString();

		string str = PlayerPrefs.GetString(key_s, def);
		str = StringCipher.Decode(str, PWSD, def);

		return GetFloatFromString(str, inDefault);
	}

	private static float GetFloatFromPlayerPrefs(string inKey, float inDefault)
	{
		return PlayerPrefs.GetFloat(inKey, inDefault);
	}

	private static float GetFloatFromString(string inValue, float inDefault)
	{
		float ret;
		bool success = float.TryParse(inValue, out ret);

		return (success)? ret : inDefault;
	}
	
	public static float GetFloatLocal(string inPrefKey, float inDefault = 0)
	{
		CheckSlot();

		return PlayerPrefs.GetFloat(GetKey(inPrefKey), inDefault);
	}

	/// <summary>
	/// Determines whether this instance has key the specified inPrefKey.
	/// </summary>
	/// <returns><c>true</c> if this instance has key the specified inPrefKey; otherwise, <c>false</c>.</returns>
	/// <param name="inPrefKey">In pref key.</param>
	public static bool HasKeyInCloud(string inPrefKey)
	{
		CheckSlot();

		string key = GetKey(inPrefKey);

		// check the special key, if exists return true, otherwise maybe the normal key exists
		if(CloudDataWrapper.HasKey(key) || CloudDataWrapper.HasKey(key + KEY_SUFFIX_STRING))
		{
			return true;
		}

		return PlayerPrefs.HasKey(key) || PlayerPrefs.HasKey(key + KEY_SUFFIX_STRING);
	}

	/// <summary>
	/// Only to use for making values global, dont use in normal code!
	/// </summary>
	public static bool HasKeyInCloudGlobal(string inPrefKey)
	{
		// check the special key, if exists return true, otherwise maybe the normal key exists
		if(CloudDataWrapper.HasKey(inPrefKey) || CloudDataWrapper.HasKey(inPrefKey + KEY_SUFFIX_STRING))
		{
			return true;
		}

		return PlayerPrefs.HasKey(inPrefKey) || PlayerPrefs.HasKey(inPrefKey + KEY_SUFFIX_STRING);
	}

	public static bool HasKeyLocal(string inPrefKey)
	{
		CheckSlot();

		return PlayerPrefs.HasKey(GetKey(inPrefKey));
	}

	/// <summary>
	/// Deletes the key.
	/// </summary>
	/// <param name="inPrefKey">In pref key.</param>
	public static void DeleteKeyFromCloud(string inPrefKey)
	{
		CheckSlot();

		string key = GetKey(inPrefKey);

		CloudDataWrapper.DeleteKey(key);
		CloudDataWrapper.DeleteKey(key + KEY_SUFFIX_STRING);
		PlayerPrefs.DeleteKey(key);
		PlayerPrefs.DeleteKey(key + KEY_SUFFIX_STRING);
	}

	public static void DeleteKeyLocal(string inPrefKey)
	{
		CheckSlot();

		PlayerPrefs.DeleteKey(GetKey(inPrefKey));
	}
	
	public static void ForceSave()
	{
		PlayerPrefs.Save();

		CloudDataWrapper.Save();
	}

	public static void SaveToCloud<T>(string inPrefKey, T inObject)
	{
		try
		{
			SetStringToCloud(inPrefKey, Serialization.Serialize(inObject));
		}
		catch(Exception ex)
		{
			Debug.LogError("Fatal Error (Save) " + ex.Message);
		}
	}

	public static void SaveLocal<T>(string inPrefKey, T inObject) where T : class
	{
		try
		{
			SetStringLocal(inPrefKey, Serialization.Serialize(inObject));
		}
		catch(Exception ex)
		{
			Debug.LogError("Fatal Error (Save) " + ex.Message);
		}
	}

	public static T LoadFromCloud<T>(string inPrefKey) where T : class
	{
		string str = GetStringFromCloud(inPrefKey, string.Empty);
	
		return TryDeserialize<T>(str);
	}

	public static T LoadLocal<T>(string inPrefKey) where T : class
	{
		string str = GetStringLocal(inPrefKey, string.Empty);
	
		return TryDeserialize<T>(str);
	}
	
	public static string GetKey(string inPrefKey)
	{
		// faster than string.Format :-)
		return m_SlotID.ToString() + KEY_SEPARATOR + inPrefKey;
	}
	
	private static void CheckSlot()
	{
		if(m_SlotID == SlotID.NONE)
		{
			throw new Exception("Slot is not SET!");
		}
	}
	
	private static T TryDeserialize<T>(string inString) where T : class
	{
		if(inString == string.Empty)
		{
			// nothing to deserialize, no save data
			return null;
		}
	
		try
		{
			return Serialization.Deserialize<T>(inString);
		}
		catch(Exception ex)
		{
			Debug.LogError("Fatal Error (TryDeserialize) " + ex.Message + "\n" + inString);
	
			// we dont need to kill the player's progress, just declare him a new player
		}
	
		return null;
	}

	/// <summary>
	/// Saves the time stamp to cloud.
	/// - the time stamp is updated always if someone saves something to cloud
	/// - this hack is a mean to be able differentiate between outdated progress in cloud and
	/// the fresh new progress!
	/// </summary>
	private static void SaveTimeStampToCloud()
	{
		CloudDataWrapper.SetString(KEY_TIMESTAMP, DateTime.UtcNow.ToString());
	}
	
	private static void SaveTimeStampLocal()
	{
		PlayerPrefs.SetString(KEY_TIMESTAMP, DateTime.UtcNow.ToString());
	}

	private static void SaveTimeStampLocal(DateTime inTimeStamp)
	{
		PlayerPrefs.SetString(KEY_TIMESTAMP, inTimeStamp.ToString());
	}

	private static DateTime GetTimeStampFromCloud()
	{
		string str = CloudDataWrapper.GetString(KEY_TIMESTAMP, string.Empty);
		return GetTimeStampFromString(str);
	}

	private static DateTime GetTimeStampLocal()
	{
		string str = PlayerPrefs.GetString(KEY_TIMESTAMP, string.Empty);
		return GetTimeStampFromString(str);
	}

	private static DateTime GetTimeStampFromString(string inTimeStamp)
	{
		if(inTimeStamp == string.Empty)
		{
			return DateTime.MinValue;
		}

		DateTime ret;
		bool success = DateTime.TryParse(inTimeStamp, out ret);

		if(success)
		{
			return ret;
		}

		return DateTime.MinValue;
	}
	
	public static void HandleCloudSynchronization()
	{
		if(HasCloudNewerData())
		{
			CopyDataFromCloud();
		}
	}

	public static bool HasCloudNewerData()
	{
		DateTime cloud_time = GetTimeStampFromCloud();
		DateTime local_time = GetTimeStampLocal();

		return cloud_time > local_time;
	}

	private static void CopyDataFromCloud()
	{
		// copy from cloud dictionary to playerprefs
		foreach(string key in m_KeysToCopy)
		{
			CopyKeyFromCloud(key);
		}
		
		// copy the augmentation station stuff
		List<string> keys = InteractiveAugmentationStation.GetAllPossibleKeys();
		
		foreach(string key in keys)
		{
			CopyKeyFromCloud(key);
		}

		// copy the gold, which is special!
		CopyGoldFromCloud();

		// copy the like, rate and share reward flags
		CopyRewardsFromCloud();
		
		// save the time stamp so as to not copy from cloud anymore
		SaveTimeStampLocal(GetTimeStampFromCloud());
	}

	private static void CopyGoldFromCloud()
	{
		string key = PlayerPrefsDefs.KEY_GOLD;
		string key_s = key + KEY_SUFFIX_STRING;

		// since gold can be stored as _S key, which is special, we check it first
		if(CloudDataWrapper.HasKey(key_s))
		{
			CopyFromCloudToPlayerPrefs(key_s);
		}
		else if(CloudDataWrapper.HasKey(key))
		{
			CopyFromCloudToPlayerPrefs(key);
		}
	}

	private static void CopyRewardsFromCloud()
	{
		string like_fb = PlayerPrefsDefs.DEADEFFECT_FACEBOOK_LIKED + KEY_SUFFIX_STRING;
		string was_rewarded = PlayerPrefsDefs.KEY_WAS_REWARDED + KEY_SUFFIX_STRING;

		if(CloudDataWrapper.HasKey(like_fb))
		{
			CopyFromCloudToPlayerPrefs(like_fb);
		}
		if(CloudDataWrapper.HasKey(was_rewarded))
		{
			CopyFromCloudToPlayerPrefs(was_rewarded);
		}
	}

	private static void CopyKeyFromCloud(string inPrefKey)
	{
		string[] ids = Enum.GetNames(typeof(SlotID));

		// iterate over all slots and copy each
		foreach(string id in ids)
		{
			if(id == SlotID.NONE.ToString())
			{
				continue;
			}

			string key = id + KEY_SEPARATOR + inPrefKey;
			string key_s = key + KEY_SUFFIX_STRING;

			if(CloudDataWrapper.HasKey(key_s))
			{
				CopyFromCloudToPlayerPrefs(key_s);
			}
			else if(CloudDataWrapper.HasKey(key))
			{
				CopyFromCloudToPlayerPrefs(key);
			}
		}
	}

	private static void CopyFromCloudToPlayerPrefs(string inKey)
	{
		PlayerPrefs.SetString(inKey, CloudDataWrapper.GetString(inKey, string.Empty));
	}
}

/*
 * Waits three frames, then starts in-app billing only if the cloud-stored current character
 * (default 0) is not Unknown; exceptions are logged.
 */
using System;
using System.Collections;
using UnityEngine;

public class PurchaseInitializer : MonoBehaviour
{
	IEnumerator Start ()
	{
		yield return null;
		yield return null;
		yield return null;
		
		try
		{
			PlayerStatus.PlayerCharacter current_char = (PlayerStatus.PlayerCharacter)SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, 0);
			
			if (current_char != PlayerStatus.PlayerCharacter.Unknown)
				InAppWrapper.InitializeUniBill();
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
	}
}

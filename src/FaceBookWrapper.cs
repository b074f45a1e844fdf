using System;
using UnityEngine;

// The game's Facebook page and score posts go through the browser: liking opens the page, a score opens the share page.
public static class FaceBookWrapper
{
	public static readonly string DEADEFFECT_FACEBOOK_URL = "http://www.facebook.com/studio-site.example";
	private static readonly string FACEBOOK_SHARE_URL = "http://www.facebook.com/sharer/sharer.php?u=";

	public static bool IsLiked { get; private set; }

	public static void Init()
	{
		IsLiked = SlotManager.GetIntFromCloudGlobal(PlayerPrefsDefs.DEADEFFECT_FACEBOOK_LIKED, 0) == 1;
	}

	public static void Like()
	{
		Application.OpenURL(DEADEFFECT_FACEBOOK_URL);
		IsLiked = true;
		SlotManager.SetIntToCloudGlobal(PlayerPrefsDefs.DEADEFFECT_FACEBOOK_LIKED, 1);
	}

	public static void PostScore(int inScore)
	{
		Application.OpenURL(FACEBOOK_SHARE_URL + Uri.EscapeDataString(DEADEFFECT_FACEBOOK_URL)
			+ "&quote=" + Uri.EscapeDataString("I scored " + inScore + " points!"));
	}
}

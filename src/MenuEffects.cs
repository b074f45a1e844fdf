/*
 * Slides a menu with a position tween to the left off-screen slot, the centre or the right slot,
 * then reports the end of the tween to the moved object.
 */
using UnityEngine;

public static class MenuEffects
{
	public static void MoveMenuOnScreen(GameObject inGO, MenuPlace inMenuPlace, float inMoveTime = 0.4f)
	{
		UITweener tempTweener;
		
		if(inMenuPlace == MenuPlace.MENU_LEFT)
		{
			tempTweener = TweenPosition.Begin(inGO, inMoveTime, new Vector3(-Screen.width, 0, 0));
		}
		else if(inMenuPlace == MenuPlace.MENU_CENTER)
		{
			tempTweener = TweenPosition.Begin(inGO, inMoveTime, new Vector3(0, 0, 0));
		}
		else
		{
			// Any place other than left or centre goes to Screen.width; y and z are always 0.
			tempTweener = TweenPosition.Begin(inGO, inMoveTime, new Vector3(Screen.width, 0, 0));
		}
		
		tempTweener.eventReceiver = inGO;
		tempTweener.callWhenFinished = "OnTweenPositionEnded";
	}
}

/*
 * Gives derived menu scripts helpers that slide a menu horizontally. It records the screen size in
 * Start and tweens a menu either to one of three slots or to any x, preparing the menu first and
 * naming OnMenuTweenPositionEnded as the finish callback.
 */
using UnityEngine;

public class MenuBtnScript_BASE : MonoBehaviour
{
	protected Size _screenSize;
	
	/// <summary>
	/// Read once, so slide distances use the screen size at Start.
	/// </summary>
	protected virtual void Start()
	{
		_screenSize.width = Screen.width;
		_screenSize.height = Screen.height;
	}

	void Update()
	{

	}
	
	// The scale a button settles at: the target of a scale tween still running, else its present scale.
	protected static float SettledScaleX(Transform t)
	{
		TweenScale tw = t.GetComponent<TweenScale>();
		return (tw != null && tw.enabled) ? tw.to.x : t.localScale.x;
	}
	
	protected void MoveGOOnScreen(GameObject go, int menuPlace, float moveTime = 0.4f)
	{
		UITweener tween;
		MenuScript_BASE menuGO = go.GetComponent<MenuScript_BASE>();
		if(menuGO != null)
		{
			menuGO.PrepareMenu();
		}
		// Place -1 goes two screen widths left, 0 goes to the centre and any other value goes two
		// widths right; with width 1024 that is -2048, 0 or 2048.
		if(menuPlace == -1)
		{
			tween = TweenPosition.Begin(go, moveTime, new Vector3(-_screenSize.width*2, 0, 0));
		}
		else if(menuPlace == 0)
		{
			tween = TweenPosition.Begin(go, moveTime, new Vector3(0, 0, 0));
		}
		else
		{
			tween = TweenPosition.Begin(go, moveTime, new Vector3(_screenSize.width*2, 0, 0));
		}
		tween.eventReceiver = go;
		tween.callWhenFinished = "OnMenuTweenPositionEnded";
	}
	
	protected void MoveGOOnScreenPreciously(GameObject go, float position, float moveTime = 0.4f)
	{
		UITweener tween;
		MenuScript_BASE menuGO = go.GetComponent<MenuScript_BASE>();
		if(menuGO != null)
		{
			menuGO.PrepareMenu();
		}

		tween = TweenPosition.Begin(go, moveTime, new Vector3(position, 0, 0));
		tween.eventReceiver = go;
		tween.callWhenFinished = "OnMenuTweenPositionEnded";
	}
}

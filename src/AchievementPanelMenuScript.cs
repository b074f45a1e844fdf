/*
 * Shows a queue of earned achievements one at a time on a single panel. PresentAchievements starts
 * a coroutine that waits 2 s. For each entry it then fills the name and points labels, rotates the
 * panel into view, plays its sound, holds 3.5 s, rotates it away and pauses 0.5 s. All waits use
 * world-compensated time, so three achievements take about 2 + 3 × 4 = 14 s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AchievementPanelMenuScript : MonoBehaviour
{
	private UILabel 		m_AchievementName;
	private UILabel 		m_AchievementPoints;
	private AudioSource		m_Audio;

	void Awake()
	{
		// Child objects named "Name" and "Value" must exist with UILabel components, and the
		// AudioSource must sit on this same object.
		m_AchievementName	= transform.FindChild("Name").GetComponent<UILabel>();
		m_AchievementPoints	= transform.FindChild("Value").GetComponent<UILabel>();
		m_Audio				= transform.GetComponent<AudioSource>();
	}

	void Update()
	{
	}

	public void PresentAchievements(List<AchievementDefs.AchievementHolder> achievements)
	{
		if(achievements == null)
		{
			return;
		}

		StartCoroutine(ShowAchievement(achievements));
	}

	IEnumerator	Wait(float waitDelay)
	{
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(waitDelay));
	}

	IEnumerator	ShowAchievement(List<AchievementDefs.AchievementHolder> achievements)
	{
		yield return StartCoroutine(Wait(2f));

		foreach(AchievementDefs.AchievementHolder ah in achievements)
		{
			LoadAchievement(ah.m_ID);
			yield return StartCoroutine(Wait(3.5f));
			UnloadAchievement();
			yield return StartCoroutine(Wait(0.5f));
		}
	}

	void LoadAchievement(AchievementDefs.ID aid)
	{
		AchievementCell achievementInfo = MenuConfig.GetAchievementInfoFromID(aid);
		m_AchievementName.text			= achievementInfo.Name;	
		m_AchievementPoints.text		= achievementInfo.Value.ToString();

		// Animate us into position
		TweenRotation.Begin(gameObject, 0.5f, Quaternion.Euler(0,0,0));

		m_Audio.Play();
	}
	
	void UnloadAchievement()
	{
		// Animate us into position
		TweenRotation.Begin(gameObject, 0.5f, Quaternion.Euler(-90,0,0));
	}
}

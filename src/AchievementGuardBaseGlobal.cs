/*
 * Base for global achievements that are plain objects, not components. Each takes its fixed ID in
 * the constructor, reports Global as its kind and offers empty Init and Destroy hooks.
 */
using System;
using UnityEngine;

public abstract class AchievementGuardBaseGlobal : IAchievementGame, IAchievementLifeCycle, IGlobalAchievement
{
	private AchievementDefs.ID m_AchievementID;

	public AchievementGuardBaseGlobal(AchievementDefs.ID inID)
	{
		this.m_AchievementID = inID;
	}

	public virtual AchievementDefs.Type GetAchievementType()
	{
		return AchievementDefs.Type.Global;
	}

	public virtual AchievementDefs.ID GetID()
	{
		return this.m_AchievementID;
	}

	public virtual void Init()
	{
	}

	public virtual void Destroy()
	{
	}

	public abstract bool IsFulfiled();
}

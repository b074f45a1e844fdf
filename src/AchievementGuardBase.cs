/*
 * Base for per-mission guards on scene objects. Each one registers with AchievementDatabase while
 * enabled, unless its ID is Error, and answers IsFulfiled when asked.
 */
using System;
using UnityEngine;

public abstract class AchievementGuardBase : MonoBehaviour, IAchievementGame
{
	public AchievementDefs.ID m_AchievementID;

	public virtual AchievementDefs.Type GetAchievementType()
	{
		return AchievementDefs.Type.Mission;
	}

	public virtual AchievementDefs.ID GetID()
	{
		return this.m_AchievementID;
	}

	protected virtual void Start()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	protected virtual void OnEnable()
	{
		if (this.m_AchievementID != AchievementDefs.ID.Error)
		{
			AchievementDatabase.RegisterAchievementWatcher(this);
		}
	}

	/// <summary>
	/// Unregisters in every case, including guards that never registered because their ID is Error.
	/// </summary>
	protected virtual void OnDisable()
	{
		AchievementDatabase.UnregisterAchievementWatcher(this);
	}

	public abstract bool IsFulfiled();
}

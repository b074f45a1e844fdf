/*
 * When a brain makes a sound, every other registered brain within HEAR_RANGE, on any side, is
 * notified with IBrainEventType.Sight. The result list is a shared static buffer that is cleared
 * on each call.
 */
using System.Collections.Generic;
using UnityEngine;

public class HearManager
{
	public static float HEAR_RANGE = 20.0f;

	private static List<GroupManager.AiBrainInfoDist> m_Agents = new List<GroupManager.AiBrainInfoDist>();

	public static void OnSoundCreated(IBrain inSource)
	{
		if(inSource == null || inSource.GetRootTransform() == null)
			return;

		m_Agents.Clear();
		GroupManager.GetAgentsInRange(inSource.GetRootTransform().position, HEAR_RANGE, GroupManager.Side.COUNT, m_Agents);

		foreach(GroupManager.AiBrainInfoDist agent in m_Agents)
		{
			// The source is found in its own range, so it is skipped.
			if(agent.m_AiBrain != inSource)
				agent.m_AiBrain.Notify(inSource, IBrainEventType.Sight);
		}
	}
}

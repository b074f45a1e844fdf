/*
 * Keeps a static registry of AI brains, each with a side and a group number. Register and
 * Unregister raise OnSideGroupChanged with the current head count of the affected side and group.
 * Each query first purges entries whose brain or root transform is gone. Range queries return
 * copies that carry their squared distance, sorted nearest first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GroupManager
{
	public enum Side
	{
		_Player,
		Friend,
		Enemy,
		Bugs,
		/// <summary>
		/// Not a real side: queries treat COUNT as "every side".
		/// </summary>
		COUNT,
	}

	public class AiBrainInfoDist
	{
		public IBrain m_AiBrain;
		public Side m_Side;
		public int m_Group;
		public float m_Dist2;

		public AiBrainInfoDist(IBrain inBrain, Side inSide, int inGroup, float inDist2)
		{
			m_AiBrain = inBrain;
			m_Side = inSide;
			m_Group = inGroup;
			m_Dist2 = inDist2;
		}
	}

	/// <summary>
	/// The arguments are the brain, its side, its group and how many registered agents now share
	/// that side and group.
	/// </summary>
	public static event Action<IBrain, Side, int, int> OnSideGroupChanged;

	/// <summary>
	/// Orders by squared distance, which gives the same order as true distance.
	/// </summary>
	public static readonly Comparison<AiBrainInfoDist> AiAgentDistComparer = (AiBrainInfoDist d1, AiBrainInfoDist d2) => d1.m_Dist2.CompareTo(d2.m_Dist2);

	private static List<AiBrainInfoDist> m_Agents = new List<AiBrainInfoDist>();

	#region Registration
	public static void Register(IBrain inBrain, Side inSide, int inGroup)
	{
		// Calling Unregister first means re-registering moves the brain instead of adding a
		// duplicate. In that case the event fires for the old side and group before it fires for
		// the new one.
		Unregister(inBrain);
		m_Agents.Add(new AiBrainInfoDist(inBrain, inSide, inGroup, 0f));
		NotifyChanged(inBrain, inSide, inGroup);
	}

	public static void Unregister(IBrain inBrain)
	{
		AiBrainInfoDist agent = m_Agents.Find((AiBrainInfoDist a) => a.m_AiBrain == inBrain);
		if (agent == null)
		{
			return;
		}
		m_Agents.Remove(agent);
		// The count sent here is taken after removal, so the last agent to leave a group reports
		// 0.
		NotifyChanged(inBrain, agent.m_Side, agent.m_Group);
	}

	private static void NotifyChanged(IBrain inBrain, Side inSide, int inGroup)
	{
		if (OnSideGroupChanged != null)
		{
			int count = m_Agents.FindAll((AiBrainInfoDist a) => a.m_Side == inSide && a.m_Group == inGroup).Count;
			OnSideGroupChanged(inBrain, inSide, inGroup, count);
		}
	}
	#endregion

	#region Queries
	public static Side GetSideOfMyEnemy(Side inMySide)
	{
		// Enemy and Bugs are both opposed by Friend; every other value, including _Player, maps to
		// Enemy.
		switch (inMySide)
		{
			case Side.Enemy:
			case Side.Bugs:
				return Side.Friend;
			default:
				return Side.Enemy;
		}
	}

	public static void GetAgents(ref List<IBrain> outBrains, Side inSide)
	{
		// Unlike GetAgentsInRange, this clears the output list first.
		outBrains.Clear();
		m_Agents.RemoveAll((AiBrainInfoDist a) => a.m_AiBrain == null || a.m_AiBrain.GetRootTransform() == null);
		foreach (AiBrainInfoDist agent in m_Agents)
		{
			if (inSide == Side.COUNT || agent.m_Side == inSide)
			{
				outBrains.Add(agent.m_AiBrain);
			}
		}
	}

	public static List<AiBrainInfoDist> GetAgentsInRange(Vector3 inPosition, float inRange, Side inSide)
	{
		List<AiBrainInfoDist> agents = new List<AiBrainInfoDist>();
		// int.MinValue as the minimum group lets every group through.
		GetAgentsInRange(inPosition, inRange, inSide, int.MinValue, agents);
		return agents;
	}

	public static void GetAgentsInRange(Vector3 inPosition, float inRange, List<AiBrainInfoDist> outAgents)
	{
		GetAgentsInRange(inPosition, inRange, Side.COUNT, int.MinValue, outAgents);
	}

	public static void GetAgentsInRange(Vector3 inPosition, float inRange, Side inSide, List<AiBrainInfoDist> outAgents)
	{
		GetAgentsInRange(inPosition, inRange, inSide, int.MinValue, outAgents);
	}

	// Adds (does not clear) the agents of the side (COUNT: every side) from inMinGroup up, nearest first.
	public static void GetAgentsInRange(Vector3 inPosition, float inRange, Side inSide, int inMinGroup, List<AiBrainInfoDist> outAgents)
	{
		// Comparing squared values avoids a square root. For example, a range of 5 gives 25, so an
		// agent at offset (3, 4, 0) has dist2 25 and is kept, because the test is <=.
		float range2 = inRange * inRange;
		// Only the entries added by this call are sorted; anything the caller already had in the
		// list keeps its place.
		int first = outAgents.Count;
		m_Agents.RemoveAll((AiBrainInfoDist a) => a.m_AiBrain == null || a.m_AiBrain.GetRootTransform() == null);
		foreach (AiBrainInfoDist agent in m_Agents)
		{
			if ((inSide != Side.COUNT && agent.m_Side != inSide) || agent.m_Group < inMinGroup)
			{
				continue;
			}
			float dist2 = (agent.m_AiBrain.GetRootTransform().position - inPosition).sqrMagnitude;
			if (dist2 <= range2)
			{
				// A new copy holds the distance, so registry entries keep their m_Dist2 of 0.
				outAgents.Add(new AiBrainInfoDist(agent.m_AiBrain, agent.m_Side, agent.m_Group, dist2));
			}
		}
		outAgents.Sort(first, outAgents.Count - first, Comparer<AiBrainInfoDist>.Create(AiAgentDistComparer));
	}
	#endregion
}

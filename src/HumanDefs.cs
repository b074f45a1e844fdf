/*
 * Serializable data types that configure Human: clip names and attacks for each state, jump
 * settings, and the paralysis flag kept as runtime sub-state.
 */
using System.Collections.Generic;
using UnityEngine;

public class HumanDefs
{
	public enum HumanState
	{
		Stand,
		Prone,
		Fall,
		Rise,
		Walk,
		Dance,
		EatDead,
		EatingDead,
		Dead,
		Despawn,
	}

	[System.Serializable]
	public class AttackClipInfo
	{
		[System.Serializable]
		public class AttackInfo
		{
			public float m_Time;
			public float m_Damage = 10f;
		}

		public string m_Clip;
		public List<AttackInfo> m_AttackInfos = new List<AttackInfo>();
	}

	[System.Serializable]
	public class JumpStateInfo
	{
		public string m_JumpClip;
		public float m_JumpDistance = 4f;
		public float m_JumpSpeed = 1f;
		public float m_Probability = 0.5f;
		/// <summary>
		/// Not saved with the data; Human.Awake fills it from the Animation component at runtime.
		/// </summary>
		[System.NonSerialized]
		public AnimationState m_JumpState;
	}

	[System.Serializable]
	public class StateInfo
	{
		/// <summary>
		/// Human uses the first entry with a matching state. A state with no entry cannot be
		/// entered through CanTransitTo.
		/// </summary>
		public HumanState m_State;
		public string m_EnterClip;
		public string m_IdleClip;
		public string m_MoveClip;
		public AttackClipInfo[] m_Attacks = new AttackClipInfo[0];
	}

	public class SubState
	{
		public bool m_Paralyzer;

		public bool GetParalyzer()
		{
			return m_Paralyzer;
		}
	}
}

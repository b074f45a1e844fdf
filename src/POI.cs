/*
 * Holds a serialized list of animation entries, each pairing a HumanState with start, loop and end
 * clip names that default to empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class POI : MonoBehaviour
{
	[Serializable]
	public class AnimInfoHolder
	{
		public HumanDefs.HumanState m_Accepting;
		public string m_StartClipName = string.Empty;
		public string m_LoopClipName = string.Empty;
		public string m_EndClipName = string.Empty;
	}

	public List<AnimInfoHolder> m_AnimationsToPlay = new List<AnimInfoHolder>();
}

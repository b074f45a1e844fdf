// Stand-in for Unity's Animation: holds named AnimationStates and plays them along Time.time; nothing is sampled or blended.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour, IEnumerable
	{
		List<AnimationState> m_Own = new List<AnimationState>();

		// A clone made by Instantiate shares the original's states; it takes copies of its own on first use.
		List<AnimationState> m_States
		{
			get
			{
				if (m_Own.Exists(s => s.m_Owner != this)) m_Own = m_Own.ConvertAll(s => s.CopyFor(this));
				return m_Own;
			}
		}

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;

		public AnimationState this[string name] => m_States.Find(s => s.name == name);

		public bool isPlaying => m_States.Exists(s => s.enabled);

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.enabled;
		}

		public int GetClipCount() => m_States.FindAll(s => !s.m_Clone).Count;

		public void AddClip(AnimationClip clip, string newName)
		{
			m_States.RemoveAll(s => s.name == newName);
			m_States.Add(new AnimationState(this, clip, newName, clip.wrapMode));
		}

		public void RemoveClip(AnimationClip clip)
		{
			m_States.RemoveAll(s => s.clip == clip);
		}

		public bool Play()
		{
			if (clip == null) return false;
			if (this[clip.name] == null) AddClip(clip, clip.name);
			return Play(clip.name);
		}

		public bool Play(string animation) => Play(animation, PlayMode.StopSameLayer);

		public bool Play(string animation, PlayMode mode)
		{
			AnimationState state = this[animation];
			if (state == null) return false;
			StopOthers(state, mode);
			state.weight = 1f;
			state.StartAt(Time.time);
			return true;
		}

		void StopOthers(AnimationState inState, PlayMode inMode)
		{
			foreach (AnimationState s in m_States)
			{
				if (s != inState && (inMode == PlayMode.StopAll || s.layer == inState.layer)) s.Stop();
			}
		}

		/// <summary>
		/// Both CrossFade overloads switch at once, as Play does. Unity instead fades the other
		/// animations on the layer out over fadeLength (0.3 seconds by default) rather than
		/// stopping them.
		/// </summary>
		public void CrossFade(string animation) => Play(animation);

		public void CrossFade(string animation, float fadeLength) => Play(animation);

		public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
		{
			AnimationState source = this[animation];
			if (source == null) return null;
			m_States.RemoveAll(s => s.m_Clone && !s.enabled);
			float start = Time.time;
			if (queue == QueueMode.CompleteOthers)
			{
				foreach (AnimationState s in m_States) start = Mathf.Max(start, Time.time + s.Remaining());
			}
			AnimationState clone = new AnimationState(this, source.clip, animation + " - Queued Clone", source.wrapMode);
			clone.m_Clone = true;
			clone.layer = source.layer;
			clone.speed = source.speed;
			clone.weight = 1f;
			m_States.Add(clone);
			if (queue == QueueMode.PlayNow) StopOthers(clone, PlayMode.StopSameLayer);
			clone.StartAt(start);
			return clone;
		}

		/// <summary>
		/// fadeLength is ignored here and the weight jumps to targetWeight at once, where Unity
		/// moves it there over fadeLength.
		/// </summary>
		public void Blend(string animation, float targetWeight, float fadeLength)
		{
			AnimationState state = this[animation];
			if (state == null) return;
			state.weight = targetWeight;
			state.StartAt(Time.time);
		}

		public void Stop()
		{
			foreach (AnimationState s in m_States) s.Stop();
		}

		public void Stop(string name)
		{
			this[name]?.Stop();
		}

		public IEnumerator GetEnumerator()
		{
			m_States.RemoveAll(s => s.m_Clone && !s.enabled);
			return m_States.ToArray().GetEnumerator();
		}
	}
}

// Stand-in for Unity's AnimationState: plays a clip along Time.time at its speed; a Once/Default state stops (and rewinds) after its length.
namespace UnityEngine
{
	public class AnimationState
	{
		AnimationClip m_Clip;
		string m_Name;
		float m_Time, m_Start, m_Speed = 1f;
		bool m_Enabled;
		internal bool m_Clone;
		internal Animation m_Owner;

		internal AnimationState(Animation inOwner, AnimationClip inClip, string inName, WrapMode inWrapMode)
		{
			m_Owner = inOwner;
			m_Clip = inClip;
			m_Name = inName;
			wrapMode = inWrapMode;
		}

		public string name => m_Name;
		public AnimationClip clip => m_Clip;
		public float length => m_Clip != null ? m_Clip.length : 0f;
		public float weight { get; set; }
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }

		float Raw => m_Enabled ? m_Time + Mathf.Max(0f, Time.time - m_Start) * m_Speed : m_Time;

		void Rebase()
		{
			m_Time = Raw;
			if (m_Start < Time.time) m_Start = Time.time;
		}

		internal void Check()
		{
			if (!m_Enabled || (wrapMode != WrapMode.Once && wrapMode != WrapMode.Default)) return;
			float t = Raw;
			if (m_Speed > 0f ? t > length : m_Speed < 0f && t < 0f) { m_Enabled = false; m_Time = 0f; }
		}

		internal float Remaining()
		{
			Check();
			if (!m_Enabled) return 0f;
			if ((wrapMode != WrapMode.Once && wrapMode != WrapMode.Default) || m_Speed == 0f) return float.PositiveInfinity;
			return Mathf.Max(0f, m_Start - Time.time) + (m_Speed > 0f ? length - Raw : Raw) / Mathf.Abs(m_Speed);
		}

		internal void StartAt(float inStart)
		{
			Check();
			Rebase();
			if (!m_Enabled) m_Start = inStart;
			m_Enabled = true;
		}

		internal AnimationState CopyFor(Animation inOwner)
		{
			AnimationState copy = (AnimationState)MemberwiseClone();
			copy.m_Owner = inOwner;
			return copy;
		}

		internal void Stop()
		{
			m_Enabled = false;
			m_Time = 0f;
		}

		/// <summary>
		/// Only readable here, unlike Unity, where setting enabled starts or stops the state; in
		/// this stub it turns on through StartAt and off through Stop or a Once or Default clip
		/// running out.
		/// </summary>
		public bool enabled
		{
			get { Check(); return m_Enabled; }
		}

		public float speed
		{
			get { return m_Speed; }
			set { Check(); Rebase(); m_Speed = value; }
		}

		public float time
		{
			get { Check(); return Raw; }
			set { Check(); m_Time = value; if (m_Start < Time.time) m_Start = Time.time; }
		}

		public float normalizedTime
		{
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}
	}
}

// Stand-in for Unity's ParticleSystem: plays for its duration (or until stopped when looping) along Time.time; counts emitted particles, draws none.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		bool m_Playing;
		float m_PlayStart;

		/// <summary>
		/// Fixed here; in Unity each system has its own duration and looping.
		/// </summary>
		public float duration { get; } = 5f;
		public bool loop { get; } = true;
		public bool playOnAwake { get; set; } = true;
		public int particleCount { get; private set; }

		public bool isPlaying => m_Playing && (loop || Time.time < m_PlayStart + duration);
		public bool isStopped => !isPlaying;

		public void Play() => Play(true);

		public void Play(bool withChildren)
		{
			foreach (ParticleSystem ps in Systems(withChildren)) { ps.m_Playing = true; ps.m_PlayStart = Time.time; }
		}

		public void Stop() => Stop(true);

		public void Stop(bool withChildren)
		{
			foreach (ParticleSystem ps in Systems(withChildren)) ps.m_Playing = false;
		}

		public void Clear() { particleCount = 0; }

		public void Emit(int count) { particleCount += count; }

		ParticleSystem[] Systems(bool inWithChildren) => inWithChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
	}
}

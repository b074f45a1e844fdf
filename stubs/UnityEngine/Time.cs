// Stand-in for Unity's Time: advanced by EngineLoop.Step, one frame at a time.
namespace UnityEngine
{
	public static class Time
	{
		public static float time => (float)s_Time;
		public static float deltaTime { get; private set; }
		public static float smoothDeltaTime { get; private set; }
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float realtimeSinceStartup => (float)s_RealTime;
		public static int frameCount { get; private set; }

		static double s_Time, s_RealTime;

		internal static void Advance(float inDeltaTime)
		{
			deltaTime = inDeltaTime * timeScale;
			smoothDeltaTime = frameCount == 0 ? deltaTime : smoothDeltaTime + (deltaTime - smoothDeltaTime) * 0.2f;
			s_Time += deltaTime;
			// realtimeSinceStartup here advances only by the unscaled steps passed to Advance,
			// unlike Unity, where it follows the wall clock.
			s_RealTime += inDeltaTime;
			frameCount++;
		}

		internal static double After(float inSeconds) => s_Time + inSeconds;

		internal static bool Reached(double inTime) => s_Time + 1e-5 >= inTime;

		internal static void ResetTime()
		{
			s_Time = s_RealTime = 0.0;
			deltaTime = smoothDeltaTime = 0f;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
			frameCount = 0;
		}
	}
}

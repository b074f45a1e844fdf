// Stand-in for Unity's Random: a pseudo-random source.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_Rng = new System.Random();
		public static float value => (float)s_Rng.NextDouble();
		/// <summary>
		/// Max is never returned here; Unity's float Range includes it.
		/// </summary>
		public static float Range(float min, float max) => min + (max - min) * (float)s_Rng.NextDouble();
		public static int Range(int min, int max) => max <= min ? min : s_Rng.Next(min, max);

		public static Vector3 onUnitSphere
		{
			get
			{
				Vector3 v;
				do v = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f)); while (v.sqrMagnitude > 1f || v.sqrMagnitude < 1e-6f);
				return v.normalized;
			}
		}

		public static Vector3 insideUnitSphere => onUnitSphere * Mathf.Pow(value, 1f / 3f);
	}
}

/*
 * GetCorrectVelocity measures a CharacterController's real velocity from position samples kept per
 * controller in a static dictionary. Reverse is a string extension.
 */
using System.Collections.Generic;
using UnityEngine;

public static class Extensions
{
	private class VelocitySample
	{
		public Vector3 m_Position;
		public float m_Time;
		public Vector3 m_Velocity;
	}

	private static Dictionary<CharacterController, VelocitySample> m_Samples = new Dictionary<CharacterController, VelocitySample>();

	// The velocity the controller really moved with: its position change over the time since the last frame it was asked in.
	public static Vector3 GetCorrectVelocity(CharacterController inController)
	{
		VelocitySample sample;
		Vector3 position = inController.transform.position;
		// The first call for a controller only stores a sample and returns zero.
		if (!m_Samples.TryGetValue(inController, out sample))
		{
			sample = new VelocitySample() { m_Position = position, m_Time = Time.time };
			m_Samples[inController] = sample;
		}
		else if (Time.time > sample.m_Time)
		{
			sample.m_Velocity = (position - sample.m_Position) / (Time.time - sample.m_Time);
			sample.m_Position = position;
			sample.m_Time = Time.time;
		}
		return sample.m_Velocity;
	}

	public static string Reverse(this string inText)
	{
		// Reverses UTF-16 code units, not whole characters.
		char[] chars = inText.ToCharArray();
		System.Array.Reverse(chars);
		return new string(chars);
	}
}

// Stand-in for uScript's Particles node: starts or stops the particle emitter/system on each target, optionally clearing it.
using UnityEngine;

/// <summary>
/// Emit sets an emitter's flag, while a ParticleSystem is cleared if asked, then played or stopped.
/// </summary>
public class uScriptAct_Particles : uScriptLogic
{
	public bool Out { get { return true; } }

	public void StartEmitting(GameObject[] Target, bool ClearParticles)
	{
		foreach (GameObject go in Target)
		{
			if (go != null)
			{
				Emit(go.GetComponent<ParticleEmitter>(), go.GetComponent<ParticleSystem>(), true, ClearParticles);
			}
		}
	}

	public void StopEmitting(GameObject[] Target, bool ClearParticles)
	{
		foreach (GameObject go in Target)
		{
			if (go != null)
			{
				Emit(go.GetComponent<ParticleEmitter>(), go.GetComponent<ParticleSystem>(), false, ClearParticles);
			}
		}
	}

	public static void Emit(ParticleEmitter inEmitter, ParticleSystem inSystem, bool inOn, bool inClear)
	{
		if (inEmitter != null)
		{
			inEmitter.emit = inOn;
		}
		if (inSystem != null)
		{
			if (inClear)
			{
				inSystem.Clear();
			}
			if (inOn)
			{
				inSystem.Play();
			}
			else
			{
				inSystem.Stop();
			}
		}
	}
}

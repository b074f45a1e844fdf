// Stand-in for uScript's Particles (All) node: starts or stops every particle emitter/system in each target's hierarchy.
using UnityEngine;

/// <summary>
/// Hands every emitter and system under each target to uScriptAct_Particles.Emit, one at a time.
/// </summary>
public class uScriptAct_ParticlesAll : uScriptLogic
{
	public bool Out { get { return true; } }

	public void StartEmitting(GameObject[] Target, bool ClearParticles)
	{
		Emit(Target, true, ClearParticles);
	}

	public void StopEmitting(GameObject[] Target, bool ClearParticles)
	{
		Emit(Target, false, ClearParticles);
	}

	void Emit(GameObject[] inTargets, bool inOn, bool inClear)
	{
		foreach (GameObject go in inTargets)
		{
			if (go == null)
			{
				continue;
			}
			foreach (ParticleEmitter e in go.GetComponentsInChildren<ParticleEmitter>())
			{
				uScriptAct_Particles.Emit(e, null, inOn, inClear);
			}
			foreach (ParticleSystem s in go.GetComponentsInChildren<ParticleSystem>())
			{
				uScriptAct_Particles.Emit(null, s, inOn, inClear);
			}
		}
	}
}

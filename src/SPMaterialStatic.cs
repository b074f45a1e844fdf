using UnityEngine;

/// <summary>
/// Tells which impact material a static piece of the level is made of.
/// </summary>
public class SPMaterialStatic : MonoBehaviour
{
	public SoundParticleTable.SoundID m_Material = SoundParticleTable.SoundID.concrete3;
}

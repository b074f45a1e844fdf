/*
 * Component holding a fixed impact material, concrete3 by default, read after SPMaterialDynamic.
 */
using UnityEngine;

public class SPMaterialStatic : MonoBehaviour
{
	public SoundParticleTable.SoundID m_Material = SoundParticleTable.SoundID.concrete3;
}

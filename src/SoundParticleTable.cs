/*
 * Keeps a static list of sound and particle entries, keyed by a projectile SoundID and a material
 * SoundID, which register and unregister themselves and are looked up by Find.
 */
using System.Collections.Generic;

public class SoundParticleTable
{
	public enum SoundID
	{
		_none,
		BallisticBullet,
		GrenadeTrail,
		Ricochet,
		ZombieAttackHit,
		concrete3,
		flesh1,
		Blood5,
	}

	private static List<SPTableItem> m_Items = new List<SPTableItem>();

	internal static void Register(SPTableItem inItem)
	{
		if(!m_Items.Contains(inItem))
			m_Items.Add(inItem);
	}

	internal static void Unregister(SPTableItem inItem)
	{
		m_Items.Remove(inItem);
	}

	/// <summary>
	/// Null entries are removed first. An exact projectile and material match wins; otherwise the
	/// lookup falls back to that projectile's entry whose material is _none. For example, Ricochet
	/// on flesh1 with only (Ricochet, _none) registered returns that entry, and the result is null
	/// if neither exists.
	/// </summary>
	internal static SPTableItem Find(SoundID inProjectile, SoundID inMaterial)
	{
		m_Items.RemoveAll(i => i == null);
		return m_Items.Find(i => i.m_Projectile == inProjectile && i.m_Material == inMaterial)
			?? m_Items.Find(i => i.m_Projectile == inProjectile && i.m_Material == SoundID._none);
	}
}

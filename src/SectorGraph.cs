/*
 * Keeps a static list of Sector instances, which add themselves when enabled and remove themselves
 * when disabled, and finds those whose box contains a point.
 */
using System.Collections.Generic;
using UnityEngine;

public class SectorGraph
{
	private static List<Sector> m_Sectors = new List<Sector>();

	public static void Register(Sector inSector)
	{
		if (!m_Sectors.Contains(inSector))
		{
			m_Sectors.Add(inSector);
		}
	}

	public static void Unregister(Sector inSector)
	{
		m_Sectors.Remove(inSector);
	}

	public static List<Sector> GetSectorsFor(Vector3 inPosition)
	{
		// Returns a new list of the matching sectors, which is empty when none match; null entries
		// are skipped.
		return m_Sectors.FindAll((Sector s) => s != null && s.Contains(inPosition));
	}
}

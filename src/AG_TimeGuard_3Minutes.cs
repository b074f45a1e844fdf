/*
 * Time guard that allows 180 seconds after Start.
 */
using UnityEngine;

public class AG_TimeGuard_3Minutes : AG_TimeGuard
{
	protected override float GetTime()
	{
		return 180f;
	}
}

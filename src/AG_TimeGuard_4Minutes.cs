/*
 * Time guard that allows 240 seconds after Start.
 */
using UnityEngine;

public class AG_TimeGuard_4Minutes : AG_TimeGuard
{
	protected override float GetTime()
	{
		return 240f;
	}
}

/*
 * Score guard whose threshold is 0.75, compared as the rounded percentage 75.
 */
using UnityEngine;

public class AG_Score75 : AG_ScoreGuard
{
	protected override float GetScore()
	{
		return 0.75f;
	}
}

/*
 * Score guard whose threshold is 0.85, compared as the rounded percentage 85.
 */
using UnityEngine;

public class AG_Score85 : AG_ScoreGuard
{
	protected override float GetScore()
	{
		return 0.85f;
	}
}

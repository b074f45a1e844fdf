/*
 * Reports the achievement as fulfilled once every augmentation station found in the scene at Start
 * says its chamber was used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AG_AugmentationGuard : AchievementGuardBase
{
	protected List<InteractiveAugmentationStation> m_AugmentationChambers;

	protected override void Start()
	{
		base.Start();
		// The list is taken once at Start, so stations spawned later are never checked, and an
		// empty scene counts as fulfilled.
		this.m_AugmentationChambers = new List<InteractiveAugmentationStation>(UnityEngine.Object.FindObjectsOfType(typeof(InteractiveAugmentationStation)) as InteractiveAugmentationStation[]);
	}

	public override bool IsFulfiled()
	{
		foreach (InteractiveAugmentationStation station in this.m_AugmentationChambers)
		{
			if (!station.WasChamberUsed())
			{
				return false;
			}
		}
		return true;
	}
}

/*
 * Groups augmentation body locations and the ability identifiers defined for each location.
 */
using UnityEngine;

public static class AugmentationDefs
{
	//####################################################################
	#region AUGMENTATION
	
	public enum Location
	{
		None = -1,
		Head,
		Torso,
		Arm,
		Leg,
	}
	
	/// <summary>
	/// Each ability enum holds two IDs, and their values restart at 0 in every enum.
	/// </summary>
	public enum AbilityHeadID
	{
		SpecialAbilityDuration,
		SpecialAbilityReuse,
	}
	public enum AbilityTorsoID
	{
		HealChamberSpeed,
		MaximumHP,
	}
	public enum AbilityArmID
	{
		ParalyzerMultiHit,
		ParalyzerReuse
	}
	public enum AbilityLegID
	{
		MovementSpeed,
		AmmoCount,
	}
	
	#endregion AUGMENTATION
	//####################################################################
}

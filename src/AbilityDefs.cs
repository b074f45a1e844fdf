/* AbilityDefs.cs: Definitions of the player's special abilities.
 */

public class AbilityDefs
{
	public enum AbilityID
	{
		BulletTime,
	}

	[System.Serializable]
	public class SpecialAbility
	{
		public AbilityID m_AbilityID = AbilityID.BulletTime;
		public float m_Duration = 5.0f;		// seconds the ability lasts
		public float m_Recast = 30.0f;		// seconds before it can be used again
		public float m_Modifier = 1.0f;		// strength: divides the world time shift, multiplies the player's
	}
}

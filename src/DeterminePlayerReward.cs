using UnityEngine;

/// <summary>
/// Determines parameters used in Player Rewards module.
/// </summary>
public class DeterminePlayerReward : MonoBehaviour {

    #region VARIABLES

    public static readonly int MONEY_REWARD = 5000000;
    public static readonly int GOLD_REWARD = 300;

    /// <summary>
    /// Object with popup inside.
    /// </summary>
    public PopupWindowScript m_PopUp;

    #endregion VARIABLES
}

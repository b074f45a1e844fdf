/*
 * Handles clicks on the post-game summary buttons, branching on the selected UI object's name to
 * continue, restart the current scene, or show leaderboards or achievements. Continue routes by
 * the current level's mode and the stored next level.
 */
using UnityEngine;

public class SummarizationMenuBtnScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Any other selected object name falls through every branch and does nothing.
    /// </summary>
    void OnClick()
    {
        if (UICamera.selectedObject.name.Equals("ContinueGameBtn"))
        {
            // Survival, daily and biohazard levels all return to the menu, but only survival also
            // sets which menu opens.
            if (MenuConfig.IsGameLevelSurvival(PlayerStatus.CurrentLevel) ||
                MenuConfig.IsGameLevelDaily(PlayerStatus.CurrentLevel) ||
                MenuConfig.IsGameLevelBiohazard(PlayerStatus.CurrentLevel))
            {
                if (MenuConfig.IsGameLevelSurvival(PlayerStatus.CurrentLevel))
                {
                    DataManager.ActionMenuID = MenuID.SURVIVAL_MENU;
                }

                LevelLoader.Warp(LevelLoaderData.Levels.MENU);
            }
            else if (DataManager.NextLevel != LevelLoaderData.Levels.LOADING_SCREEN)
            {
                // A stored next level other than the loading screen is reached through the shop
                // menu.
                LevelLoader.WarpThruShopMenu(DataManager.NextLevel);
            }
            else
            {
                LevelLoader.WarpInstant(LevelLoaderData.Levels.LOADING_SCREEN, true);
            }
        }
        else if (UICamera.selectedObject.name.Equals("RestartBtn"))
        {
            // Reloads the scene index that is loaded now, restarting the level.
            Application.LoadLevel(Application.loadedLevel);
        }
        else if (UICamera.selectedObject.name.Equals("LeaderboardsBtn"))
        {
            // Only survival or biohazard levels that are not daily show leaderboards; every other
            // level shows achievements.
            if ((MenuConfig.IsGameLevelSurvival(PlayerStatus.CurrentLevel) ||
                MenuConfig.IsGameLevelBiohazard(PlayerStatus.CurrentLevel)) && !MenuConfig.IsGameLevelDaily(PlayerStatus.CurrentLevel))
            {
                GameCenterManager.ShowLeaderboards();
            }
            else
            {
                GameCenterManager.ShowAchievements();
            }
        }
    }
}

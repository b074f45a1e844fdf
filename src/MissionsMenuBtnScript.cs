/*
 * Handles clicks on the missions menu: the mission items and the back, continue and info buttons
 * carry this script and branch on the name of UICamera.selectedObject. Clicking an unlocked
 * mission toggles it as the menu's single selection, stored in MissionsMenuScript.MissionID and
 * PickedMissionObj and shown by scaling and tinting the item. Continue and info act on that stored
 * selection.
 */
using UnityEngine;

public class MissionsMenuBtnScript : MenuBtnScript_BASE {
    private MissionsMenuScript _parentMenu;

    /// <summary>
    /// Set by MissionsMenuScript when it creates an item; not assigned for the buttons.
    /// </summary>
    private LevelLoaderData.Levels _missionID;
    private LevelLoaderData.Levels _futureMissionID;

    public LevelLoaderData.Levels MissionID {
        get { return _missionID; }
        set { _missionID = value; }
    }

    protected override void Start() {
        base.Start();

        //Get parent menu component
        _parentMenu = GameObject.Find("MissionsMenu").GetComponent<MissionsMenuScript>();

        //Init local vars
        _futureMissionID = LevelLoaderData.Levels.LOAD_NONE;
    }

    private void OnClick() {
        if (UICamera.selectedObject.name.Contains("MissionItem")) {
           
            //If locked, don't let to select
            MissionInfoItem missionItem = DataManager.MissionInfoList.Find(r => r.m_MissionID == _missionID);
            // Items whose mission is not finished count as locked and ignore clicks.
            bool missionCompleted = missionItem.m_FinishedStatus;

            if (!missionCompleted)
                return;

            _futureMissionID = _missionID;

            //Handle selection and deselection
            if (_futureMissionID == _parentMenu.MissionID) {
                _parentMenu.MissionID = LevelLoaderData.Levels.LOAD_NONE;
                if (_parentMenu.PickedMissionObj != null) {
                    // Dividing by menuSelectScale undoes the enlargement applied on selection;
                    // with a settled x scale of 2.2 and a ratio of 1.1 the target is 2.0. The x
                    // scale is used for both axes.
                    TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 1.0f));
                    TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
                    _parentMenu.PickedMissionObj = null;
                }
            }
            else {
                // Any previous pick is restored first, so only one item at a time stays enlarged
                // and red.
                if (_parentMenu.PickedMissionObj != null) {
                    TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, SettledScaleX(_parentMenu.PickedMissionObj.transform) / _parentMenu.menuSelectScale, 1.0f));
                    TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.white);
                    _parentMenu.PickedMissionObj = null;
                }

                //Update parent vars
                _parentMenu.MissionID = _futureMissionID;
                _parentMenu.PickedMissionObj = UICamera.selectedObject.transform; 

                //Selected object sizing and coloring
                TweenScale.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, new Vector3(SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale, SettledScaleX(_parentMenu.PickedMissionObj.transform) * _parentMenu.menuSelectScale, 1.0f));
                TweenColor.Begin(_parentMenu.PickedMissionObj.gameObject, 0.2f, Color.red);
            }
        }
        else if (UICamera.selectedObject.name.Equals("BackBtn")) {
            // Here the script sits on a direct child of the menu, so the parent is the missions
            // menu itself; it gets place 1 and PlayMenu place 0.
            MoveGOOnScreen(transform.parent.gameObject, 1, 0.4f);

            GameObject nextMenu = GameObject.Find("PlayMenu");
            MoveGOOnScreen(nextMenu, 0, 0.4f);

            //Destroy missions list
            transform.parent.GetComponent<MissionsMenuScript>().DestroyMissionsList();
        }

        // Checked apart from the branches above and only when a mission is selected; Sleeping
        // Quarters warps straight in, while every other mission goes through WarpThruShopMenu.
        if (UICamera.selectedObject.name.Contains("ContinueBtn") && _parentMenu.MissionID != LevelLoaderData.Levels.LOAD_NONE) {
            if (_parentMenu.MissionID != LevelLoaderData.Levels.LOAD_MISSION_SLEEPING_QUARTERS)
                LevelLoader.WarpThruShopMenu(_parentMenu.MissionID);
            else
                LevelLoader.Warp(_parentMenu.MissionID);
        }

        if (UICamera.selectedObject.name.Contains("InfoBtn") && _parentMenu.MissionID != LevelLoaderData.Levels.LOAD_NONE) {
            _parentMenu.ShowSelectedMissionInfo();
        }
    }
}

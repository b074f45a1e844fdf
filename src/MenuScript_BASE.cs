/*
 * Lays out a menu's children for the current screen and drives its background actions. Awake
 * scales the direct children by the ratio of screen height to a reference height of 375 and
 * resizes the two named list panels. It then pins the title and the named corner buttons at a
 * margin from the screen edges. A menu counts as on screen when its local x is exactly 0.
 * MoveGOOnScreenInstant calls the target's PrepareMenu, sets its x to minus the width, 0 or plus
 * the width, then calls OnMenuTweenPositionEnded, which starts or stops background actions through
 * the empty virtual hooks that subclasses override.
 */
using UnityEngine;
using System.Collections;

public class MenuScript_BASE : MonoBehaviour {
    //Size of the screen
    protected Size _screenSize;

    /// <summary>
    /// Reference layout size; only _initialHeight feeds the scale ratio, so menus scale by screen
    /// height alone and width is handled per element below.
    /// </summary>
    protected float _initialWidth = 500;
    protected float _initialHeight = 375;

    //Menus' scaling value
    protected float _menuScaleRatio = 1.0f;
    
    //Back btns' offset relative to the screen
    protected float _backBtnOffset = 0.05f;

    //General text color
    protected Color _menuTextColor = new Color(200f / 255f, 200f / 255f, 200f / 255f);

    //General disabled text color
    protected Color _menuTextColorGray = new Color(75f / 255f, 75f / 255f, 75f / 255f);

    //Selection hover scale ratio
    public float menuSelectScale;

    /// <summary>
    /// Subclasses that cache references must do so before calling base.Awake, because the last step
    /// here already reaches the background-action hooks through OnMenuTweenPositionEnded.
    /// </summary>
    protected virtual void Awake() {
        //Set control variables
        _initialWidth = 500;
        _initialHeight = 375;
        _menuScaleRatio = 1.0f;

        _backBtnOffset = 0.05f;
        
        //Get screen size
        _screenSize.width = Screen.width;
        // Screen size is in pixels; with a 750-pixel-high screen the ratio computed next is 750 /
        // 375 = 2.0, doubling every scaled element, while a 375-pixel screen gives 1.0.
        _screenSize.height = Screen.height;

        //Compute the scale ratio
        _menuScaleRatio = _screenSize.height / _initialHeight;
                
        //Set the selection ratio
        menuSelectScale = 1.1f;

        //Scale specific elements according to menu ratio
        for (int i = 0; i < transform.childCount; i++) {
            // Only direct children are visited; deeper descendants follow their parent, apart from
            // the grids adjusted below.
            Transform child = transform.GetChild(i);          

            //Special cases: change clipRange of the draggable panels
            if (child.name.Equals("MissionListPanel")) {
                UIPanel panel = child.GetComponent<UIPanel>();
                // Clip width follows the screen width minus 100 rather than the ratio, so the list
                // spans the screen horizontally; only the clip height is scaled, e.g. 200 becomes
                // 400 at ratio 2.0, and the panel itself is not scaled.
                panel.clipRange = new Vector4(0.0f, 0.0f, _screenSize.width - 100.0f, panel.clipRange.w * _menuScaleRatio);

                UIGrid grid = panel.transform.FindChild("MissionListGrid").GetComponent<UIGrid>();
                // Grid cells grow with the ratio so spacing matches the items, which
                // CreateNormalMissionsListAction scales by the same ratio when it adds them.
                grid.cellWidth *= _menuScaleRatio;
                grid.cellHeight *= _menuScaleRatio;
            }
            else if (child.name.Equals("HelpListPanel")) {
                UIPanel panel = child.GetComponent<UIPanel>();
                // Here the clip height keeps its authored value; the help entries already exist as
                // grid children, so each one is scaled in place below.
                panel.clipRange = new Vector4(0.0f, 0.0f, _screenSize.width - 100.0f, panel.clipRange.w);
                
                UIGrid grid = panel.transform.FindChild("HelpListGrid").GetComponent<UIGrid>();
                grid.cellWidth *= _menuScaleRatio;
                grid.cellHeight *= _menuScaleRatio;

                for (int j = 0; j < grid.transform.childCount; j++) {
                    Transform gridChild = grid.transform.GetChild(j);
                    gridChild.localScale *= _menuScaleRatio;
                }
            }
            else if (!child.name.Equals("MAIN-HUD")) {
                // Every other child except MAIN-HUD is scaled and pushed outward from the menu
                // centre by the ratio, keeping the relative layout; e.g. a child at (100, 50)
                // moves to (200, 100) at ratio 2.0.
                child.localScale *= _menuScaleRatio;
                child.localPosition *= _menuScaleRatio;
            }
        }

        #region Back, Next and Special Btns
        // Each element below is looked up by name and skipped if absent; positions are relative to
        // the menu centre, so half the screen size is an edge, and _backBtnOffset keeps a margin
        // of 5% of each dimension.
        if (transform.FindChild("TitleObject") != null) {
            Transform title = transform.FindChild("TitleObject");
            // The title is centred horizontally and hangs from the top: half the height, minus the
            // margin, minus half its own height. At 750 pixels high with extents.y 30 this gives
            // 375 - 37.5 - 30 = 307.5.
            float _titleYPos = (_screenSize.height / 2.0f) - (_screenSize.height * _backBtnOffset) - NGUIMath.CalculateRelativeWidgetBounds(transform, title.transform).extents.y;
            title.transform.localPosition = new Vector3(0.0f, _titleYPos, 1.0f);
        }

        if (transform.FindChild("BackBtn") != null) {
            Transform backBtn = transform.FindChild("BackBtn");
            // Bottom-left corner: start at the left and bottom edges, step in by the margin, then
            // by the button's half size so its edge, not its centre, meets the margin. At 1000x750
            // with extents (40, 20): x = -500 + 50 + 40 = -410, y = -375 + 37.5 + 20 = -317.5.
            float _backBtnXPos = -(_screenSize.width / 2.0f) + (_screenSize.width * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, backBtn.transform).extents.x;
            float _backBtnYPos = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, backBtn.transform).extents.y;
            backBtn.transform.localPosition = new Vector3(_backBtnXPos, _backBtnYPos, 1.0f);
        }

        if (transform.FindChild("BackPauseBtn") != null) {
            Transform backPauseBtn = transform.FindChild("BackPauseBtn");
            // Same bottom-left placement as BackBtn, for menus that carry this button instead.
            float _backPauseBtnXPos = -(_screenSize.width / 2.0f) + (_screenSize.width * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, backPauseBtn.transform).extents.x;
            float _backPauseBtnYPos = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, backPauseBtn.transform).extents.y;
            backPauseBtn.transform.localPosition = new Vector3(_backPauseBtnXPos, _backPauseBtnYPos, 1.0f);
        }

        if (transform.FindChild("InfoBtn") != null) {
            Transform infoBtn = transform.FindChild("InfoBtn");
            float _infoBtnXPos = 0.0f;
            // Centred horizontally at the same bottom margin as the back buttons.
            float _infoBtnYPos = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, infoBtn.transform).extents.y;
            infoBtn.transform.localPosition = new Vector3(_infoBtnXPos, _infoBtnYPos, 1.0f);
        }

        if (transform.FindChild("ContinueBtn") != null) {
            Transform contBtn = transform.FindChild("ContinueBtn");
            // Continue is placed as the mirror of whichever back button exists, using that
            // button's bounds instead of its own, so both share a height and inset from opposite
            // bottom corners.
            Transform backOrPauseButton = (transform.FindChild("BackBtn") != null) ? transform.FindChild("BackBtn") : transform.FindChild("BackPauseBtn");
            float _contBtnXPos = (_screenSize.width / 2.0f) - (_screenSize.width * _backBtnOffset) - NGUIMath.CalculateRelativeWidgetBounds(transform, backOrPauseButton.transform).extents.x;
            float _contBtnYPos = -(_screenSize.height / 2.0f) + (_screenSize.height * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, backOrPauseButton.transform).extents.y;         
            contBtn.transform.localPosition = new Vector3(_contBtnXPos, _contBtnYPos, 1.0f);
        }

        if (transform.FindChild("BackTopBtn") != null) {
            Transform backTopBtn = transform.FindChild("BackTopBtn");
            // Top-left corner: x as for BackBtn, y measured down from the top edge as for the
            // title.
            float _backTopBtnXPos = -(_screenSize.width / 2.0f) + (_screenSize.width * _backBtnOffset) + NGUIMath.CalculateRelativeWidgetBounds(transform, backTopBtn.transform).extents.x;
            float _backTopBtnYPos = (_screenSize.height / 2.0f) - (_screenSize.height * _backBtnOffset) - NGUIMath.CalculateRelativeWidgetBounds(transform, backTopBtn.transform).extents.y;
            backTopBtn.transform.localPosition = new Vector3(_backTopBtnXPos, _backTopBtnYPos, 1.0f);
        }

        if (transform.FindChild("ResetTopBtn") != null) {
            Transform resetTopBtn = transform.FindChild("ResetTopBtn");
            // Top-right corner, the mirror of BackTopBtn across the vertical centre line.
            float _resetTopBtnXPos = (_screenSize.width / 2.0f) - (_screenSize.width * _backBtnOffset) - NGUIMath.CalculateRelativeWidgetBounds(transform, resetTopBtn.transform).extents.x;
            float _resetTopBtnYPos = (_screenSize.height / 2.0f) - (_screenSize.height * _backBtnOffset) - NGUIMath.CalculateRelativeWidgetBounds(transform, resetTopBtn.transform).extents.y;
            resetTopBtn.transform.localPosition = new Vector3(_resetTopBtnXPos, _resetTopBtnYPos, 1.0f);
        }
        #endregion

        //Call the end of motion func to start bkg particles on starting menu
        OnMenuTweenPositionEnded();
    }

    /// <summary>
    /// Called at the end of Awake and by MoveGOOnScreenInstant after it sets the position; the
    /// exact comparison with 0 works because the centre position is assigned as exactly 0.
    /// </summary>
    public void OnMenuTweenPositionEnded() {
        //Start menu's background actions
        if (transform.localPosition.x == 0)
            StartBkgActions();
        else
            StopBkgActions();
    }

    /// <summary>
    /// Moves element when needed.  
    /// </summary>
    protected void MoveGOOnScreenInstant(Transform t, int menuPlace) {
        // Only objects carrying a menu script get the prepare and end-of-motion calls; any other
        // transform is just moved.
        MenuScript_BASE menuScript = t.GetComponent<MenuScript_BASE>(); 

        // PrepareMenu runs before the move, so it still sees the old position; MissionsMenuScript
        // relies on that to detect a menu arriving from the right.
        if (menuScript != null)
            menuScript.PrepareMenu();

        // -1 is left, 0 is centre and any other value is right, e.g. 1 and 2 both place the object
        // one screen width to the right.
        if (menuPlace == -1)    //Place LEFT
            t.localPosition = new Vector3(-_screenSize.width, 0.0f, 0.0f);
        else if (menuPlace == 0) //Stay CENTER
            t.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        else  //Place RIGHT
            t.localPosition = new Vector3(_screenSize.width, 0.0f, 0.0f);

        // Runs after the move, so a menu just placed at x = 0 starts its background actions and
        // one moved aside stops them.
        if (menuScript != null)
            menuScript.OnMenuTweenPositionEnded();    
    }

    private IEnumerator Wait(float waitDelay) {
        yield return new WaitForSeconds(waitDelay);
    }

    #region Virtual Funcs
    /// <summary>
    /// The default hooks do nothing; subclasses override the ones they need.
    /// </summary>
    public virtual void PrepareMenu() {

    }

    protected virtual void StartBkgActions() {

    }

    protected virtual void ReverseBkgActions() {

    }

    protected virtual void StopBkgActions() {

    }
    #endregion
}

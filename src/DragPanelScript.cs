/*
 * Snaps a horizontally dragged weapon list to whole grid cells when a drag ends, and tells the
 * parent ExtrasMenuScript which weapon is now selected. Awake hooks OnPress to the panel's
 * onDragFinished and looks up the menu on the parent transform, which must be there.
 */
using UnityEngine;

public class DragPanelScript : MonoBehaviour
{

    private UIDraggablePanel _dragPanel;
    private ExtrasMenuScript _parentMenu;

	void Awake ()
	{
		_dragPanel = transform.GetComponent<UIDraggablePanel>();
        _dragPanel.onDragFinished += OnPress;
        _parentMenu = transform.parent.GetComponent<ExtrasMenuScript>();
	}
	
	void Update ()
	{

	}

    private void OnPress()
    {
        if ( _dragPanel != null )
        {
            int nWeaponsCount;
            // The count comes from whichever grid is active, purchased or not; with no weapons the
            // panel is left where it is.
            if ( _parentMenu.m_WeaponPurchasedGrid.gameObject.activeSelf )
            {
                nWeaponsCount = _parentMenu.ActualChosenWeaponsPurchased.Count;
            }
            else
            {
                nWeaponsCount = _parentMenu.ActualChosenWeaponsNonPurchased.Count;
            }
            
            if ( nWeaponsCount <= 0 )
                return;

            var posPanel = this.transform.localPosition;
            var nPageOffset = GetPageOffset();

            // Past the last cell, the panel springs to the last weapon. Example: width 200, 3
            // weapons and x = -650 give offset -3, so it snaps to x = -400 and selects weapon 2.
            if ( Mathf.Abs( nPageOffset ) >= nWeaponsCount )
            {
                posPanel.x = -(nWeaponsCount - 1) * (int)_parentMenu.GridCellWidth;
                SpringPanel.Begin(this.gameObject, posPanel, 35.0f);

                _parentMenu.SetSelectedWeapon(nWeaponsCount - 1);
            }
            else
            {
                posPanel.x = nPageOffset * (int)_parentMenu.GridCellWidth;
                SpringPanel.Begin(this.gameObject, posPanel, 35.0f);

                _parentMenu.SetSelectedWeapon(Mathf.Abs( nPageOffset ));
            }
        }
    }

    /// <summary>
    /// Moves the list at once, with no spring, so that cell posIndex is in view.
    /// </summary>
    public void SetWeaponListInitialPosition(int posIndex)
    {
        var posPanel = this.transform.localPosition;
        posPanel.x = -posIndex * (int)_parentMenu.GridCellWidth;
        this.transform.localPosition = posPanel;
    }

    public void EndHorizontal()
    {
    }

    /// <summary>
    /// Shifts by half a cell, then the cast truncates toward zero. Example: width 200 and x = -450
    /// give -550/200 = -2.75, then -2, which OnPress turns into x = -400 and weapon 2.
    /// </summary>
    public int GetPageOffset()
    {
        float fOffsetPage = ( _dragPanel.transform.localPosition.x - _parentMenu.GridCellWidth/2.0f) / _parentMenu.GridCellWidth;
        return (int)fOffsetPage;
    }
}

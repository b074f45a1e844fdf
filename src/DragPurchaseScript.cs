/*
 * Snaps a dragged purchase list to whole grid cells when a drag ends, using the cell width of the
 * parent PurchaseMenuPanelScript. No item count is read, so the position is not clamped to the end
 * of the list and no selection is reported.
 */
using UnityEngine;

public class DragPurchaseScript : MonoBehaviour
{

    private UIDraggablePanel _dragPanel;
    private PurchaseMenuPanelScript _parentMenu;

	void Awake ()
	{
		_dragPanel = transform.GetComponent<UIDraggablePanel>();
        _dragPanel.onDragFinished += OnPress;
        _parentMenu = transform.parent.GetComponent<PurchaseMenuPanelScript>();
	}
	
	void Update ()
	{

	}

    private void OnPress()
    {
        if ( _dragPanel != null )
        {
            var posPanel = this.transform.localPosition;
            var nPageOffset = GetPageOffset();

            posPanel.x = nPageOffset * (int)_parentMenu.GridCellWidth;
            // SpringPanel moves the panel toward the target with strength 35 instead of jumping
            // there.
            SpringPanel.Begin( this.gameObject, posPanel, 35.0f );
        }
    }

    public void SetPurchasesListInitialPosition( int posIndex )
    {
        var posPanel = this.transform.localPosition;
        posPanel.x = -posIndex * (int)_parentMenu.GridCellWidth;
        this.transform.localPosition = posPanel;
    }

    public void EndHorizontal()
    {
    }

    /// <summary>
    /// Half-cell shift, then truncation toward zero. Example: width 100 and x = -230 give -280/100
    /// = -2.8, then -2, which snaps to x = -200.
    /// </summary>
    public int GetPageOffset()
    {
        float fOffsetPage = (_dragPanel.transform.localPosition.x - _parentMenu.GridCellWidth / 2.0f) / _parentMenu.GridCellWidth;
        return (int)fOffsetPage;
    }
}

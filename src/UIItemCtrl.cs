using UnityEngine;

/// <summary>
/// An item cell: the item's icon on its "Icon" sprite and its count on its "Count" label.
/// </summary>
public class UIItemCtrl : ComponentBase
{
    // What the item's tips, opened by a click on the cell, show: their buttons, where to get it.
    private bool m_ShowTipsBtn = true;
    private bool m_ShowGetPath = true;

    /// <summary>
    /// Shows the item. bitNum holds the cell's show flags (Utils.GetBitNumOfItemShowTypeList): the
    /// extra marks a cell may draw, of which this one has none.
    /// </summary>
    public void ChangeItem(Games.Item.CItem item, int bitNum)
    {
        var icon = transform.Find("Icon");
        var count = transform.Find("Count");
        Shark.Tab_CommonItem tabItem = null == item ? null : Shark.Tab_CommonItemProvider.Instance.GetDataById(item.ItemId);
        if (null == tabItem)
        {
            LogModule.ErrorLog("UIItemCtrl: no item " + (null == item ? -1 : item.ItemId));
        }
        if (null != icon)
        {
            icon.GetComponent<UISprite>().spriteName = null == tabItem ? string.Empty : tabItem.Icon;
        }
        if (null != count)
        {
            count.GetComponent<UILabel>().text = null == item ? string.Empty : item.ItemCount.ToString();
        }
    }

    /// <summary>
    /// The item's tips, when the cell is clicked, have no buttons and no get-path.
    /// </summary>
    public void SetBtnOnClickNoneBtnAndNoneGetPath()
    {
        m_ShowTipsBtn = false;
        m_ShowGetPath = false;
    }
}

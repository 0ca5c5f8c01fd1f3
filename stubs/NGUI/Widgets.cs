// Stand-ins for the NGUI interface library's widgets: sprites, labels, buttons, grids and scroll
// views. They hold what the scripts set; a button's click runs its handlers when it is enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
}

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UILabel : UIWidget
{
    public string text;
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public bool isEnabled = true;

    /// <summary>Runs the click handlers, as NGUI does when the button is clicked while enabled.</summary>
    protected virtual void OnClick()
    {
        if (isEnabled)
        {
            EventDelegate.Execute(onClick);
        }
    }
}

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;

    /// <summary>Lays the shown children out in one row, keeping their z.</summary>
    public void Reposition()
    {
        int index = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            var child = transform.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                child.localPosition = new Vector3(index++ * cellWidth, 0f, child.localPosition.z);
            }
        }
    }
}

public class UIScrollView : MonoBehaviour
{
}

using UnityEngine;

/// <summary>
/// Shows a power value on its label: the first UILabel on its object or under it.
/// </summary>
public class CombatShow : ComponentBase
{
    public void SetCombat(int combat)
    {
        var labels = gameObject.GetComponentsInChildren<UILabel>();
        if (labels.Length == 0)
        {
            LogModule.ErrorLog("CombatShow: no label under " + gameObject.name);
            return;
        }
        labels[0].text = combat.ToString();
    }
}

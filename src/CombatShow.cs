using UnityEngine;

/// <summary>
/// Shows a power value on its label: the first UILabel on its object or under it (the panel's
/// prefab has it on a "Label" child).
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

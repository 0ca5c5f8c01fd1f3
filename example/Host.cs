// The host's part: what the engine and its editor would do. It builds the prefabs the editor
// would have made, starts the GameManager object and runs its frames.
using System;
using UnityEngine;

public static class Host
{
    public const string ItemCell = "ItemCell";
    public const string TipsPanel = "TipsPanel";

    public static GameObject GameManagerObject;

    /// <summary>A copy of the item cell prefab: an icon sprite and a count label.</summary>
    public static GameObject BuildItemCell()
    {
        var cell = new GameObject(ItemCell);
        new GameObject("Icon").AddComponent<UISprite>().transform.parent = cell.transform;
        new GameObject("Count").AddComponent<UILabel>().transform.parent = cell.transform;
        return cell;
    }

    /// <summary>Registers the interface prefab collection that GameObjPool loads: eight item cells
    /// with their UIItemCtrl and two bare tips panels.</summary>
    public static void RegisterPrefabCollection()
    {
        var root = new GameObject("UIPrefabCollction");
        var collection = root.AddComponent<PrefabCollections>();
        collection.mItems.Add(new PrefabItem { mPrefab = BuildItemCell(), nCount = 8, compName = "UIItemCtrl" });
        collection.mItems.Add(new PrefabItem { mPrefab = new GameObject(TipsPanel), nCount = 2 });
        Resources.Register("Prefab/UIPrefabCollction", root);
    }

    /// <summary>Creates the GameManager object and calls its Awake, as the engine does at start.</summary>
    public static GameManager StartGame()
    {
        RegisterPrefabCollection();
        GameManagerObject = new GameObject("GameManager");
        var gm = GameManagerObject.AddComponent<GameManager>();
        GameManagerObject.SendMessage("Awake");
        return gm;
    }

    /// <summary>Runs count frames: the engine calls Update once a frame.</summary>
    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            GameManagerObject.SendMessage("Update");
        }
    }
}

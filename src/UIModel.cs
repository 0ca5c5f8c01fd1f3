using UnityEngine;

/// <summary>
/// Shows a model's prefab under its object, one at a time.
/// </summary>
public class UIModel : ComponentBase
{
    private GameObject m_ModelObj;

    /// <summary>
    /// Shows a copy of the prefab at resPath under this object in place of the previous model.
    /// nParam and bParam are the callers' display options, which have nothing to set here.
    /// </summary>
    public void ShowUIModel(string resPath, int id, int nParam, bool bParam)
    {
        var prefab = Resources.Load<GameObject>(resPath);
        if (null == prefab)
        {
            LogModule.ErrorLog("UIModel: no model " + resPath);
            return;
        }
        if (null != m_ModelObj)
        {
            Object.Destroy(m_ModelObj);
        }
        m_ModelObj = Object.Instantiate(prefab);
        m_ModelObj.transform.SetParent(transform);
        m_ModelObj.SetActive(true);
    }
}

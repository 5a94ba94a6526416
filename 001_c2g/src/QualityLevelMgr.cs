using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Applies the chosen quality to the scene it sits in: the scene's detail objects show only above
/// the fast quality.
/// </summary>
public class QualityLevelMgr : MonoBehaviour
{
    public List<GameObject> detailObjects = new List<GameObject>();

    public void SetQuality()
    {
        bool show = Singleton<QualitySetting>.Instance.GetQualityLevel() != QualitySetting.QualityLevel.Fast;
        foreach (GameObject go in detailObjects)
        {
            if (go != null)
            {
                go.SetActive(show);
            }
        }
    }

    public void Clear()
    {
        detailObjects.Clear();
    }
}

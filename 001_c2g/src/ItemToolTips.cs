using UnityEngine;

/// <summary>
/// The tip shown while an item, skill or buff is pressed: its icon, name, a second line and its
/// description, next to the pressed widget on the side given.
/// </summary>
public class ItemToolTips : Singleton<ItemToolTips>
{
    GameObject tipsObject;
    UISprite sptIcon;
    UISprite sptQuality;
    UISprite sptElement;
    UILabelEx lblName;
    UILabelEx lblSub;
    UILabelEx lblDesc;

    void LoadTips()
    {
        if (tipsObject != null)
        {
            return;
        }
        tipsObject = NGUITools.AddChild(WindowManager.Instance.gameObject, Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>("ItemTips.prefab"));
        tipsObject.name = "ItemTips";
        sptIcon = tipsObject.GetChildControl<UISprite>("Spt_Icon");
        sptQuality = tipsObject.GetChildControl<UISprite>("Spt_Quality");
        sptElement = tipsObject.GetChildControl<UISprite>("Spt_Element");
        lblName = tipsObject.GetChildControl<UILabelEx>("Lbl_Name");
        lblSub = tipsObject.GetChildControl<UILabelEx>("Lbl_Sub");
        lblDesc = tipsObject.GetChildControl<UILabelEx>("Lbl_Desc");
    }

    public void ShowItemTips(GameObject _parent, UIWidget.Pivot _pivot, string _iconId, string _name, string _sub, string _desc)
    {
        LoadTips();
        RefIcon.SetSprite(sptIcon, _iconId);
        lblName.text = _name;
        lblSub.text = _sub;
        lblDesc.text = _desc;
        sptQuality.gameObject.SetActive(false);
        sptElement.gameObject.SetActive(false);
        PlaceBeside(tipsObject, _parent, _pivot, sptIcon);
        tipsObject.SetActive(true);
    }

    /// <summary>
    /// The tip of a reward: its icon, name, count and quality.
    /// </summary>
    public void ShowItemTips(GameObject _parent, UIWidget.Pivot _pivot, RewardStruct _reward)
    {
        string icon = _reward.uniformData == null ? string.Empty : _reward.uniformData.IconID;
        ShowItemTips(_parent, _pivot, icon, _reward.itemName, "x" + _reward.count, string.Empty);
        SetQuality(_reward.quality);
    }

    /// <summary>
    /// Puts a tip beside the widget, a widget's size away on the side of the pivot (Left: on its
    /// left).
    /// </summary>
    public static void PlaceBeside(GameObject _tips, GameObject _parent, UIWidget.Pivot _pivot, UIWidget _size)
    {
        Vector2 side = NGUIMath.GetPivotOffset(_pivot) * 2f - Vector2.one;
        _tips.transform.position = _parent.transform.position;
        _tips.transform.localPosition += new Vector3(side.x * _size.width, side.y * _size.height, 0f);
    }

    public void SetQuality(int _quality)
    {
        sptQuality.gameObject.SetActive(true);
        RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(_quality));
    }

    public void SetElement(ElementType _element)
    {
        sptElement.gameObject.SetActive(true);
        RefIcon.SetSprite(sptElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(_element));
    }

    public void HideToolTips()
    {
        if (tipsObject != null)
        {
            tipsObject.SetActive(false);
        }
    }
}

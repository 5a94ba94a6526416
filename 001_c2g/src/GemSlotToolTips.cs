using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tip shown while a gem or a gem slot is pressed: the gem's name and the attributes it gives
/// in that slot, and below them the gems it is compared with (the slot's gem, or every gem of the
/// signet).
/// </summary>
public class GemSlotToolTips : Singleton<GemSlotToolTips>
{
    GameObject tipsObject;
    UISprite sptBg;
    UILabelEx lblGem;
    UILabelEx lblCompare;

    void LoadTips()
    {
        if (tipsObject != null)
        {
            return;
        }
        tipsObject = NGUITools.AddChild(WindowManager.Instance.gameObject, Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>("GemSlotTips.prefab"));
        tipsObject.name = "GemSlotTips";
        sptBg = tipsObject.GetChildControl<UISprite>("Spt_Bg");
        lblGem = tipsObject.GetChildControl<UILabelEx>("Lbl_Gem");
        lblCompare = tipsObject.GetChildControl<UILabelEx>("Lbl_Compare");
    }

    public void ShowGemTips(GameObject _parent, UIWidget.Pivot _pivot, bool _signet, GemInfo _gem, int _slotIndex, GemInfo _compare)
    {
        ShowGemTips(_parent, _pivot, _signet, _gem, _slotIndex, _compare == null ? new List<GemInfo>() : new List<GemInfo> { _compare });
    }

    /// <summary>
    /// With _signet the gems are shown each in its own slot.
    /// </summary>
    public void ShowGemTips(GameObject _parent, UIWidget.Pivot _pivot, bool _signet, GemInfo _gem, int _slotIndex, List<GemInfo> _compare)
    {
        LoadTips();
        lblGem.text = _gem == null ? string.Empty : GetGemText(_gem, _slotIndex);
        List<string> lines = new List<string>();
        foreach (GemInfo gem in _compare)
        {
            lines.Add(GetGemText(gem, _signet ? gem.equipedIdx : _slotIndex));
        }
        lblCompare.text = string.Join("\n", lines.ToArray());
        ItemToolTips.PlaceBeside(tipsObject, _parent, _pivot, sptBg);
        tipsObject.SetActive(true);
    }

    static string GetGemText(GemInfo _gem, int _slotIndex)
    {
        string text = string.Format("{0}{1}[-] Lv.{2}", _gem.refData.GetNameColor(), _gem.refData.GetName(), _gem.Level);
        foreach (AttrInfo attr in _gem.refData.GetAttrs(_slotIndex))
        {
            text += "\n" + attr.GetDesc();
        }
        return text;
    }

    public void HideToolTips()
    {
        if (tipsObject != null)
        {
            tipsObject.SetActive(false);
        }
    }
}

/*
 * Pop-up that lists how each attribute differs between a gem's original version and a new one,
 * then closes itself after two seconds of real time. OpenWindow fetches the original gem by id and
 * stores the new one. Refresh, run on open, fills a reused pool of rows from GetShowAttrList and
 * sums their heights; the table's reposition callback then sizes the background from that sum. The
 * countdown is hooked to the window manager's update event in OnPreOpen and unhooked in
 * OnPreClose.
 */
using UnityEngine;
using System.Collections.Generic;

public class SignetEffectChangeWindow : BaseWindowWrapper<SignetEffectChangeWindow>
{
    const float Display_Time = 2f;

    GameObject Attr_Tmp;
    UITable attrTable;
    UISprite sptBG;
    /// <summary>
    /// Seconds left before the window closes itself; set back to Display_Time on each open.
    /// </summary>
    float displayTime;

    GemInfo origGem;
    GemInfo curGem;

    /// <summary>
    /// Summed row heights from the last Refresh, set back to 0 in OnPreOpen so it does not grow
    /// across opens.
    /// </summary>
    float height;
    /// <summary>
    /// Rows persist across opens and are reused; rows beyond the current list are hidden, not
    /// destroyed.
    /// </summary>
    List<GemAttrGroup> attrGroupList = new List<GemAttrGroup>();

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        recordOpen = false;
        recordClose = true;
        sortWindow = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        Attr_Tmp = uiPrefab.GetChildControl<Transform>("Container/Prefab_Effect").gameObject;
        Attr_Tmp.gameObject.SetActive(false);
        attrTable = uiPrefab.GetChildControl<UITable>("Container/Effect");
        if (attrTable != null)
        {
            // Alphabetic sorting, together with the zero-padded row names from Refresh, keeps rows
            // in list order.
            attrTable.sorting = UITable.Sorting.Alphabetic;
            attrTable.onReposition = ResizeHeight;
        }
        sptBG = uiPrefab.GetChildControl<UISprite>("Container/Spt_Bg");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        height = 0f;
        displayTime = Display_Time;
        EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        Refresh();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void OpenWindow(long _origGemSid, GemInfo _gem)
    {
        origGem = Singleton<ItemMgr>.Instance.GetGemInfo(_origGemSid);
        curGem = _gem;
        DoOpen();
    }

    void CutDownTime()
    {
        // RealTime.deltaTime keeps the countdown running even when the game's time scale changes.
        displayTime -= RealTime.deltaTime;
        if (displayTime <= 0)
        {
            DoClose();
        }
    }

    private void Refresh()
    {
        List<AttrInfo> list = GetShowAttrList();
        for (int i = 0; i < list.Count; i++)
        {
            if (i >= attrGroupList.Count)
            {
                var item = new GemAttrGroup();
                // A new row is cloned from the hidden template only when the pool is too small.
                item.InitGroup(NGUITools.AddChild(attrTable.gameObject, Attr_Tmp));
                attrGroupList.Add(item);
            }
            attrGroupList[i].parent.SetActive(true);
            var info = list[i];
            attrGroupList[i].SetGroup(info);
            // Names such as 00000002 and 00000010 sort in numeric order under alphabetic sorting,
            // whereas 2 and 10 would not.
            attrGroupList[i].parent.name = i.ToString("D8");
            Bounds bound = NGUIMath.CalculateRelativeWidgetBounds(attrGroupList[i].parent.transform);
            height += bound.size.y;
        }
        for (int i = list.Count; i < attrGroupList.Count; i++)
        {
            attrGroupList[i].parent.SetActive(false);
        }
        // The table's reposition then calls ResizeHeight through onReposition once the rows are
        // laid out.
        attrTable.repositionNow = true;
    }

    List<AttrInfo> GetShowAttrList()
    {
        // Within each gem, attributes of the same buff type are first summed into the first entry
        // of that type. Types in the original gem show the new total minus the original one, or
        // minus the original when the new gem lacks the type; types only in the new gem show their
        // value as is. For example, original attack 10 + 5 against new attack 20 gives 5, an
        // original defence of 8 missing from the new gem gives -8, and a new health of 30 gives
        // 30.
        Dictionary<BuffType, AttrInfo> origAttrDic = new Dictionary<BuffType, AttrInfo>();
        Dictionary<BuffType, AttrInfo> curAttrDic = new Dictionary<BuffType, AttrInfo>();
        List<AttrInfo> origList = new List<AttrInfo>();
        List<AttrInfo> curList = new List<AttrInfo>();
        if (origGem != null)
        {
            origList = origGem.GetSelfAttrs();
            foreach (var attr in origList)
            {
                if (origAttrDic.ContainsKey(attr.buffType))
                {
                    origAttrDic[attr.buffType].AttrValue += attr.AttrValue;
                }
                else
                {
                    origAttrDic[attr.buffType] = attr;
                }
            }
        }

        if (curGem != null)
        {
            curList = curGem.GetSelfAttrs();
            foreach (var attr in curList)
            {
                if (curAttrDic.ContainsKey(attr.buffType))
                {
                    curAttrDic[attr.buffType].AttrValue += attr.AttrValue;
                }
                else
                {
                    curAttrDic[attr.buffType] = attr;
                }
            }
        }

        Dictionary<BuffType, AttrInfo> showAttrDic = new Dictionary<BuffType, AttrInfo>();
        foreach (var key in origAttrDic.Keys)
        {
            AttrInfo attr = new AttrInfo();
            int value = 0;
            if (curAttrDic.ContainsKey(key))
                value = curAttrDic[key].AttrValue - origAttrDic[key].AttrValue;
            else
                value = 0 - origAttrDic[key].AttrValue;
            attr.SetValue(key, value);
            showAttrDic.Add(key, attr);
        }
        foreach (var key in curAttrDic.Keys)
        {
            if (showAttrDic.ContainsKey(key))
            {
                continue;
            }
            showAttrDic.Add(key, curAttrDic[key]);
        }

        return new List<AttrInfo>(showAttrDic.Values);
    }

    private void ResizeHeight()
    {
        // The background is the rows' summed height plus a fixed 140, and Update is called so the
        // new height is applied at once.
        sptBG.height = (int)height + 140;
        sptBG.Update();
    }
}

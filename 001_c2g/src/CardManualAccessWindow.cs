/*
 * Shows where a card, a card fragment or a guardian fragment can be obtained: a portrait, a name,
 * stars or a fragment count, and a scrolling table of acquisition rows. A caller picks the subject
 * with one of the two OpenTheWindow overloads, which store either card or guardianInfo and clear
 * the other. OnOpen then runs RefreshWnd, which clears the header, fills it for that subject type,
 * and passes a uniform item id to SetData. SetData reuses the existing ProduceProxy rows by
 * position, clones the hidden template for extra entries and destroys the surplus.
 */
using System.Collections.Generic;
using UnityEngine;

///<summary>
///卡牌获取途径界面
///</summary>
public class CardManualAccessWindow : BaseWindowWrapper<CardManualAccessWindow>
{
    /// <summary>
    /// Hidden row that AddItem clones once for each acquisition entry not covered by a reused row.
    /// </summary>
    private GameObject ACCESS_GROUP_TEMPLATE;
    private UIButton btnClose;
    private UIButton merge;
    private UISprite sptPortrait;
    private UILabelEx lblname;
    private UILabelEx lblNum;
    private UIPanel panel;
    private UITable table;
    private UIScrollView scrollView;
    private RefCard card;
    private RefGuardian guardianInfo;
    private Transform[] starGroup = new Transform[PluginSingleton<GeneralDefine>.Instance.MaxCardStarLevel];

    /// <summary>
    /// Rows currently in the table, kept in the order of the last ProduceIdList so SetData can
    /// reuse them by index.
    /// </summary>
    List<ProduceProxy> approachList = new List<ProduceProxy>();


    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        approachList.Clear();
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(btnClose.onClick, Close);
        merge = uiPrefab.GetChildControl<UIButton>("Btn_Merge");
        EventDelegate.Add(merge.onClick, OpenMerge);
        ACCESS_GROUP_TEMPLATE = uiPrefab.GetChildControl<Transform>("UISv_Activity/Panel/ActivityOne").gameObject;
        ACCESS_GROUP_TEMPLATE.SetActive(false);
        sptPortrait = uiPrefab.GetChildControl<UISprite>("Role_Head/Spt_Portrait");
        for (int i = 0; i < starGroup.Length; i++)
        {
            // Star children are named from Spt_Star1 upward, so array slot i maps to the name with
            // i + 1.
            starGroup[i] = uiPrefab.GetChildControl<Transform>("Role_Head/Spt_Star/Spt_Star" + (i + 1));
        }
        lblname = uiPrefab.GetChildControl<UILabelEx>("Lbl_RoleName");
        lblNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_RoleName/Lbl_FragmentNumber");

        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Activity/Panel");

        table = panel.gameObject.GetComponentInChildrenFast<UITable>();
        scrollView = panel.gameObject.GetComponentInChildrenFast<UIScrollView>();

        if (table != null)
        {
            // NGUI's alphabetic sorting orders the table's children by GameObject name when it
            // repositions.
            table.sorting = UITable.Sorting.Alphabetic;
        }

        subUIPanels.Add(panel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // While the window is open, the global return action closes it; OnPreClose removes the
        // same delegate so the handler does not stay attached after closing.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshWnd();
    }

    public void OpenTheWindow(RefCard _refCard)
    {
        if (_refCard == null)
            return;
        card = _refCard;
        // Only one subject is set at a time, because RefreshWnd and OpenMerge choose their branch
        // by which field is non-null.
        guardianInfo = null;
        Open();
    }

    public void OpenTheWindow(RefGuardian _guardianInfo)
    {
        if (_guardianInfo == null)
            return;
        guardianInfo = _guardianInfo;
        card = null;
        DoOpen();
    }

    private void RefreshGuardianWnd()
    {
        RefIcon.SetSprite(sptPortrait, guardianInfo.icon);

        lblname.text = guardianInfo.GetName();
        GuardianChip chip = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(guardianInfo.ID);
        int currNum = chip == null ? 0 : chip.count;
        int totalNum = guardianInfo.Fragment;

        // Merging needs the full fragment count. With 3 of 10 fragments, the button is disabled
        // and the label reads (3/10) with 3 in red; with 10 of 10, the number is green and the
        // button is enabled.
        merge.isEnabled = currNum >= totalNum;

        string num = currNum >= totalNum ? string.Format("[00FF00]{0}[-]", currNum) : string.Format("[FF0000]{0}[-]", currNum);
        lblNum.text = string.Format("({0}/{1})", num, totalNum);

        scrollView.Press(isPressed: true);
        scrollView.ResetPosition();
        // Guardians show no stars.
        SetStar(0);
        //根据守护ID找出对应碎片ID
        int petChipId=RefUniformItem.GetUniformItemId(PrizeType.GuardianChip,guardianInfo.ID);
        SetData(petChipId);
    }

    private void RefreshWnd()
    {
        // Resets every header field first, so a whole card leaves the count label empty and a
        // fragment leaves all stars hidden.
        Clear();
        if (card == null)
        {
            if (guardianInfo != null)
            {
                RefreshGuardianWnd();
            }
            return;
        }

        //卡牌以及碎片
        if (card.StarLevel.Count >= 2)
        {
            // A second StarLevel value above 5 means a fragment. A value of 5 or less is a whole
            // card showing that many stars.
            if (card.StarLevel[1] > 5) //碎片
            {
                RefCardChip chipInfo = RefCardChip.GetRef(card.ID);
                if (chipInfo != null)
                {
                    RefIcon.SetSprite(sptPortrait, chipInfo.IconID);

                    lblname.text = chipInfo.GetName();
                    int currNum = Singleton<ItemMgr>.Instance.GetCardChipCount(chipInfo.ID);
                    int totalNum = chipInfo.ChipCount;

                    merge.isEnabled = currNum >= totalNum;

                    string num = currNum >= totalNum ? string.Format("[00FF00]{0}[-]", currNum) : string.Format("[FF0000]{0}[-]", currNum);
                    lblNum.text = string.Format("({0}/{1})", num, totalNum);
                }
            }
            else //卡牌
            {
                RefIcon.SetSprite(sptPortrait, RefModel.GetModel(card.ModelID).GetIconID());

                lblname.text = card.GetName();
                SetStar(card.StarLevel[1]);
            }
        }

        scrollView.Press(isPressed: true);
        scrollView.ResetPosition();

        // The card ID is mapped as a Card uniform item in both the fragment and the whole-card
        // case.
        int cardId=RefUniformItem.GetUniformItemId(PrizeType.Card, card.ID);
        SetData(cardId);
    }

    private void Clear()
    {
        SetStar(0);
        RefIcon.SetSprite(sptPortrait, string.Empty);
        lblname.text = string.Empty;
        lblNum.text = string.Empty;
    }

    private void OpenMerge()
    {
        // For a guardian, the button asks the guardian manager to synthesize guardianInfo.ID and
        // then closes this window.
        if (guardianInfo != null)
        {
            PluginSingleton<GuardianMgr>.Instance.Send_C11a4_SynthesisPet(guardianInfo.ID);
            DoClose();
            return;
        }
        DoClose();
        // The window closes first. For cards, merging only continues for fragments, which are
        // those above 5.
        if (card.StarLevel[1] <= 5) return;
        RefCardChip chipInfo = RefCardChip.GetRef(card.ID);
        if (chipInfo != null)
        {
            BaseWindowWrapper<BagMergeWindow>.Open();
            // The merge window gets the fragment ID together with the count currently held.
            BaseWindowWrapper<BagMergeWindow>.instance.SetData(new RewardStruct(PrizeType.Cardchip, chipInfo.ID,
                Singleton<ItemMgr>.Instance.GetCardChipCount(chipInfo.ID)));
        }
    }

    private void SetStar(int _starLevel)
    {
        // With five slots and level 3, slots 0 to 2 are shown and slots 3 and 4 are hidden.
        for (int i = 0; i < _starLevel; i++)
        {
            if (starGroup[i] != null)
                starGroup[i].gameObject.SetActive(true);
        }
        for (int i = _starLevel; i < starGroup.Length; i++)
        {
            if (starGroup[i] != null)
                starGroup[i].gameObject.SetActive(false);
        }
    }

    private void SetData(int _uniformItemId)
    {
        // Every old row is hidden first, so a missing reference or an empty produce list leaves
        // the table with no visible rows.
        foreach (ProduceProxy proxy in approachList)
        {
            proxy.go.SetActive(false);
        }

        RefUniformItem refInfo = RefUniformItem.GetRef(_uniformItemId);           
        if(refInfo==null)
            return;

        if(refInfo.ProduceIdList.Count==0)
            return;

        // A snapshot lets approachList be rebuilt in the new order while the old rows are reused
        // by position.
        List<ProduceProxy> cacheApproachList = new List<ProduceProxy>(approachList);
        approachList.Clear();
        int index = 0;
        int cacheCount = cacheApproachList.Count;
        foreach (int produceId in refInfo.ProduceIdList)
        {
            // With 4 cached rows and 6 ids, rows 0 to 3 are reused and 2 are added. With 6 cached
            // rows and 4 ids, 4 are reused and the last 2 are destroyed below.
            if (cacheCount > index)
            {
                ProduceProxy proxy = cacheApproachList[index];
                proxy.SetData(produceId);
                approachList.Add(proxy);
            }
            else
            {
                AddItem(produceId);
            }
            index++;
        }

        // 多余的要移除
        for (int i = index; i < cacheCount; i++)
        {
            ProduceProxy proxy = cacheApproachList[i];
            proxy.go.Destroy();
        }
        // Flags the table to lay out its children again after rows were reused, added or
        // destroyed.
        table.repositionNow = true;
    }

    private void AddItem(int produceId)
    {
        // The template is instantiated under the table, so the new row takes part in the table's
        // layout and sorting.
        GameObject go = NGUITools.AddChild(table.gameObject, ACCESS_GROUP_TEMPLATE);
        ProduceProxy proxy = new ProduceProxy(go);
        proxy.SetData(produceId);
        table.repositionNow = true;
        approachList.Add(proxy);
    }
}

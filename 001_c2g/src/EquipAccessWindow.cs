/*
 * Shows where an equipment piece comes from and lets the player merge it from chips. The controls
 * are bound once from prefab paths in OnInitUIControlLogic. OpenTheWindow must set equip before
 * Open, because OnOpen calls RefreshWnd, which reads it. RefreshWnd fills in the name, the owned
 * and needed chip counts, up to two attribute lines, the fate sub-panel, the item icon and one row
 * per produce id, reusing the pooled approach rows. Closing unhooks the return handler and plays
 * the container tweens in reverse.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备来源窗口
/// </summary>
public class EquipAccessWindow : BaseWindowWrapper<EquipAccessWindow>
{
    private UILabelEx equipName;

    private UILabelEx alreadyHas;

    private BagItemGroup itemGroup;

    private UIButton btnMerge;

    private UIScrollViewEx scrollView;

    private UITable approachTable;

    private UIPanel approachPanel;

    private GameObject approachPrefab;

    private UIToggle fateTog;

    private TweenPosition tpContainInfo;

    private TweenPosition tpContainFate;

    private TweenAlpha taContainFate;

    private RefEquipInfo equip;

    /// <summary>
    /// Two slots each, matching the bound of 2 used in both loops, so attributes past the second
    /// are never shown.
    /// </summary>
    private UILabelEx[] nextLvAddAttrLable = new UILabelEx[2];

    private UILabelEx[] lblBouns = new UILabelEx[2];
    /// <summary>
    /// Pool of approach rows; RefreshWnd rebuilds it in produce-id order and keeps rows between
    /// refreshes.
    /// </summary>
    private List<ProduceProxy> approachList = new List<ProduceProxy>();
    private EquipFateUI fateGroup = new EquipFateUI();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        equipName = uiPrefab.GetChildControl<UILabelEx>("Container_Info/Lbl_Name");
        alreadyHas = uiPrefab.GetChildControl<UILabelEx>("Container_Info/Lbl_Own");
        btnMerge = uiPrefab.GetChildControl<UIButton>("Container_Info/Btn_Sure");
        EventDelegate.Add(btnMerge.onClick, OpenMerge);

        itemGroup = new BagItemGroup();
        itemGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Info/Prefab_Item").gameObject);

        // Binds Lbl_Add1 and Lbl_Add2; each next-level label is the Lbl_Name child of its bonus
        // label.
        for (int i = 0; i < 2;i++

        )
        {
            lblBouns[i] = uiPrefab.gameObject.GetChildControl<UILabelEx>(string.Format("Container_Info/GoodsNatureAdd/Lbl_Add{0}", (i + 1)));
            nextLvAddAttrLable[i] = lblBouns[i].gameObject.GetChildControl<UILabelEx>("Lbl_Name");
        }

        approachPrefab = uiPrefab.GetChildControl<Transform>("Container_Info/UISv_Activity/Panel/ActivityOne").gameObject;
        approachTable = uiPrefab.GetChildControl<UITable>("Container_Info/UISv_Activity/Panel/UITable");
        approachPanel = uiPrefab.GetChildControl<UIPanel>("Container_Info/UISv_Activity/Panel");
        scrollView = uiPrefab.GetChildControl<UIScrollViewEx>("Container_Info/UISv_Activity/Panel");

        fateGroup.OnInit(uiPrefab.GetChildControl<Transform>("Container_Fate").gameObject);

        subUIPanels.Add(fateGroup.panel);
        subUIPanels.Add(approachPanel);

        tpContainInfo = uiPrefab.GetChildControl<TweenPosition>("Container_Info");
        tpContainFate = uiPrefab.GetChildControl<TweenPosition>("Container_Fate");
        taContainFate = uiPrefab.GetChildControl<TweenAlpha>("Container_Fate");

    }

    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshWnd();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered here and removed in OnPreClose, so the return click closes this window only
        // while it is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);

        ReserveViewFate();
    }

    public void OpenTheWindow(RefEquipInfo _refEquip)
    {
        // A null argument returns before Open, so the window stays closed and the previous equip
        // is kept.
        if (_refEquip == null) 
        {
            return;
        }

        equip = _refEquip;
        Open();
    }

    public void OpenTheWindow(RefEquipChip _eqiupChip)
    {
        if (_eqiupChip == null) 
        {
            return;
        }

        equip = RefEquipInfo.GetRefEquip(_eqiupChip.EquipID);
        Open();
    }

    private void RefreshWnd()
    {
        //--名字
        equipName.text = GameMessage.GetLang(equip.Name);

        // Disabled by default; it is only re-enabled below when a chip entry exists for this
        // equipment.
        btnMerge.isEnabled = false;
        //--道具
        int count = 0;
        int needcount = 0;
        RefEquipChip chip = null;
        // The chip table is keyed by the equipment id. For example, owning 30 chips of 30 needed
        // enables merging, and 29 of 30 does not.
        SQLDataBase<int, RefEquipChip>.cacheMap.TryGetValue(equip.EquipId, out chip);

        if (chip != null)
        {
            count = Singleton<ItemMgr>.Instance.GetEquipChipCount(equip.EquipId);
            needcount = chip.ChipCount;
            btnMerge.isEnabled = count >= needcount;
        }

        int i = 0;
        // With one attribute, index 1 is hidden and skipped. With three or more, only the first
        // two are used.
        int length = equip.AttributeType.Count;

        for (; i < 2; i++)
        {
            NGUITools.SetActive(lblBouns[i].gameObject, i < length);

            if (i >= length)
                continue;

            BuffType type = equip.AttributeType[i];
            int value = (int)equip.BaseValue[i];
            lblBouns[i].text = string.Format("{0}+{1}", GeneralDefine.GetPropName(type), value);

            //--下一级
            NGUITools.SetActive(nextLvAddAttrLable[i].gameObject, i < length);
            BuffType ntype = equip.AttributeType[i];

            // The localized tip is formatted with this slot's UpValue entry.
            nextLvAddAttrLable[i].text = string.Format(GameMessage.GetLang("$EquipLvUpTip"), equip.UpValue[i]);
        }

        int chipNum = ItemMgr.GetItemCount(PrizeType.Equipchip, equip.EquipId);
        int nextNum = 0;

        // With no chip entry, nextNum stays 0 and an error is logged, but the text is still built.
        if (chip != null)
        {
            nextNum = chip.ChipCount;
        }
        else
        {
            Debug.LogError("该装备没有碎片");
        }

        // Colors the owned count: zero or less is red, up to the needed amount is plain, and above
        // it is green. With 30 needed, 0 shows red, 20 and 30 show plain, and 35 shows green.
        string chipText = chipNum <= 0 ? GameMessage.GetLang("$OwnChipNum", new object[] { string.Format("[FF0000]{0}[-]", chipNum), nextNum })
            : chipNum <= nextNum ? GameMessage.GetLang("$OwnChipNum", new object[] { chipNum, nextNum })
                                 : GameMessage.GetLang("$OwnChipNum", new object[] { string.Format("[00FF00]{0}[-]", chipNum), nextNum });

        alreadyHas.text = chipText;

        fateGroup.SetData(equip.EquipId);

        itemGroup.SetGroupValue(new RewardStruct(PrizeType.Equip, equip.EquipId, 0), false);
        // The icon shows the equipment itself with its number hidden.
        itemGroup.itemNumber.gameObject.SetActive(false);


        scrollView.ResetPosition();

        // Every existing row is hidden first, so the early returns below leave no stale rows
        // visible.
        foreach (ProduceProxy proxy in approachList)
        {
            proxy.go.SetActive(false);
        }

        int equipUniformID = RefUniformItem.GetUniformItemId(PrizeType.Equip, equip.EquipId);
        RefUniformItem refUniformItem = RefUniformItem.GetRef(equipUniformID);
        if (refUniformItem == null) { return; }
        if (refUniformItem.ProduceIdList.Count == 0) { return; }

        // 拷贝池
        List<ProduceProxy> cachedApproachList = new List<ProduceProxy>(approachList);
        // 原池，待重新填充
        approachList.Clear();

        int equipProduceIdIndex = 0;
        int cachedApproachCount = cachedApproachList.Count;
        // Rows are reused position by position, and new ones are created once the pool runs out.
        // For example, 3 cached rows and 5 ids reuse 3 rows and add 2. With 5 cached rows and 2
        // ids, the loop after this one destroys rows 2 to 4.
        foreach (int produceId in refUniformItem.ProduceIdList)
        {
            if (cachedApproachCount > equipProduceIdIndex)
            {
                ProduceProxy go = cachedApproachList[equipProduceIdIndex];
                go.SetData(produceId);
                approachList.Add(go);
            }
            else
            {
                AddApproach(produceId);
            }
            equipProduceIdIndex++;
        }
        for (int leftApproachIndex = equipProduceIdIndex; leftApproachIndex < cachedApproachCount; leftApproachIndex++)
        {
            ProduceProxy proxy = cachedApproachList[leftApproachIndex];
            UnityEngineExtends.Destroy(proxy.go);
        }

        // Asks the table to lay out its children again after rows were added or destroyed.
        approachTable.repositionNow = true;
    }

    public void AddApproach(int produceId)
    {
        // Instantiates the row template under the table and appends its proxy to the pool.
        GameObject go = NGUITools.AddChild(approachTable.gameObject,approachPrefab);
        ProduceProxy proxy = new ProduceProxy(go);        
        proxy.SetData(produceId);
        approachTable.repositionNow = true;
        approachList.Add(proxy);
    }

    // 还原
    private void ReserveViewFate()
    {
        tpContainInfo.PlayReverse();
        tpContainFate.PlayReverse();
        taContainFate.PlayReverse();
    }

    private void OpenMerge()
    {
        // This window closes before the merge window opens. SetData is called on the merge
        // window's instance after Open, with the chip reward and the current chip count.
        DoClose();
        if (equip != null)
        {
            BaseWindowWrapper<BagMergeWindow>.Open();
            BaseWindowWrapper<BagMergeWindow>.instance.SetData(new RewardStruct(PrizeType.Equipchip, equip.EquipId, Singleton<ItemMgr>.Instance.GetEquipChipCount(equip.EquipId)));
        }
    }
}

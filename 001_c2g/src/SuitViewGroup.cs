/*
 * Fills a suit panel with a title, up to three suit bonus labels and six part slots. InitGroup
 * binds these by child name and gives each slot a fixed cellIndex. Refresh with a card colors each
 * bonus by the number of suit pieces the card wears, and marks each part as owned or worn, with a
 * full-star effect when the suit is complete. Clicks on owned parts go to
 * EquipDetailWindow.onAutoFindSuitPart. Refresh without a card shows the suit alone, and
 * SetSuitPartGroup updates one part from a single equipment instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SuitViewGroup : UIGroup
{
    //套装名字
    public UILabelEx suitName;
    public UIPanel itemPanel;
    public RefSuitAttribute suitAttr;
    /// <summary>
    /// Bound to "Lbl_SuitAttr_1" to "Lbl_SuitAttr_3"; bonuses beyond three are not shown.
    /// </summary>
    public UILabelEx[] suitAttrs = new UILabelEx[3];

    /// <summary>
    /// Bound to "Container_Info/Suit1" to "Suit6".
    /// </summary>
    public SuitPartGroup[] suitParts = new SuitPartGroup[6];

    #region Override

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        suitName = _parent.GetChildControl<UILabelEx>("Lbl_Title");
        itemPanel = _parent.GetChildControl<UIPanel>("Container_Info");

        //套装属性
        for (int i = 0; i < suitAttrs.Length; ++i)
        {
            string name = string.Format("Lbl_SuitAttr_{0}", i + 1);
            suitAttrs[i] = _parent.GetChildControl<UILabelEx>(name);
        }
        //套装部件
        for (int i = 0; i < suitParts.Length; ++i)
        {
            string name = string.Format("Container_Info/Suit{0}", i + 1);

            suitParts[i] = new SuitPartGroup();
            suitParts[i].InitGroup(_parent.GetChildControl<Transform>(name).gameObject);

            // Slot order differs from cellIndex: slot 1 gets cellIndex 3 and slot 2 gets cellIndex
            // 2, as the per-part comments show.
            switch (i)
            {
                case 0:
                    suitParts[i].cellIndex = 1;             //武器
                    break;
                case 1:
                    suitParts[i].cellIndex = 3;             //项链
                    break;
                case 2:
                    suitParts[i].cellIndex = 2;             //头盔
                    break;
                case 3:
                    suitParts[i].cellIndex = 4;             //披风
                    break;
                case 4:
                    suitParts[i].cellIndex = 5;             //铠甲
                    break;
                case 5:
                    suitParts[i].cellIndex = 6;             //靴子
                    break;

            }
        }
    }

    /// <summary>
    /// Resets texts, parts and effects; label colors are left as they were.
    /// </summary>
    protected override void ClearGroup()
    {
        suitName.text = string.Empty;
        for (int i = 0; i < suitAttrs.Length; ++i)
        {
            suitAttrs[i].text = string.Empty;
        }
        for (int i = 0; i < suitParts.Length; ++i)
        {
            suitParts[i].SetGroupValue(null);
            suitParts[i].StopEffect();
        }
    }

    #endregion

    public void Clear()
    {
        ClearGroup();
    }

    /// <summary>
    /// 单个部件
    /// </summary>
    /// <param name="_card"></param>
    /// <param name="_sid"></param>
    /// <param name="_window"></param>
    public void SetSuitPartGroup(CardInfo _card, long _sid, BaseWindow _window)
    {
        // Returns with nothing changed when the item manager has no equipment for _sid or when no
        // slot has its equip id.
        EquipInfo eq = Singleton<ItemMgr>.Instance.GetEquipInfo(_sid);
        if (eq == null)
        {
            return;
        }

        //部位索引
        SuitPartGroup group = GetPartGroup(eq);
        if (group == null)
        {
            return;
        }

        //拥有的装备数量
        int equipCount = Singleton<ItemMgr>.Instance.GetEquipCount(eq.refEquip.EquipId);

        //单个物品
        RewardStruct prizeData = new RewardStruct(eq, equipCount);

        //判断是否装备中
        bool isEquiped = _card.IsEquiped(prizeData.ItemID);

        group.SetGroupValue(prizeData);

        // The first flag means at least one is owned, and the second means the card wears it.
        group.SetTagStatus(equipCount > 0, isEquiped);

        //佩戴绿点
        //检查是否激活套装
        //检查是否亮绿星星
        if (isEquiped && _card.IsEnoughSuit(eq.refEquip.SuitID))
        {
            // The star plays only when this piece is worn and the card holds enough pieces of its
            // suit.
            group.PlayEffect(_window, "UI_FullStar", 0.75f);
        }
        else
        {
            group.StopEffect();
        }

        //作用物品
        if (equipCount > 0)
        {
            // Clicks are wired only when the piece is owned; otherwise the handlers are cleared so
            // a click does nothing.
            group.SetOnClickCall(delegate()
            {
                if (EquipDetailWindow.onAutoFindSuitPart != null)
                {
                    EquipDetailWindow.onAutoFindSuitPart(_card, group.cellIndex, prizeData.ItemID);
                }
            }); 
        }
        else
        {
            group.groupButton.onClick.Clear();
        }
    }

    public void Refresh(CardInfo _card, int _suidId, BaseWindow _window)
    {
        // Clearing first means a null card or a suit id of 0 leaves an empty panel.
        ClearGroup();

        if (_card == null)
        {
            return;
        }
        
        if (_suidId == 0)
        {
            return;
        }

        //装备了的数量
        int count = _card.GetSuitEquipedCount(_suidId);

        List<RefSuitAttribute> attrs = RefSuitAttribute.GetSuitAttrList(_suidId);

        int i = 0;
        // Stops at the first missing bonus and blanks that label; the labels after it were already
        // blanked by ClearGroup.
        for (; i < suitAttrs.Length; i++)
        {
            if (i >= attrs.Count)
            {
                suitAttrs[i].text = string.Empty;
                break;
            }
            suitAttrs[i].text = attrs[i].GetAttrString();
            // Example: with 3 pieces worn, a bonus that needs 4 is gray and one that needs 2 is
            // green.
            suitAttrs[i].color = count < attrs[i].EquipedCount ? Color.gray : Color.green;  //绿色还是灰色
        }

        //关联的套装装备表
        RefEquipSuit reSuit = RefEquipSuit.GetRefEquipSuit(_suidId);
        if (reSuit == null)
        {
            return;
        }
        //套装名字
        suitName.text = reSuit.GetName();
        
        //持有的套装部件列表
        List<EquipInfo> equipList = Singleton<ItemMgr>.Instance.GetEquipListBySuitId(_suidId);

        List<RewardStruct> suitList = reSuit.GetSuitEquipList();

        for (i = 0; i < suitParts.Length; ++i)
        {
            // Only the first unused slot is cleared here; any later ones were cleared by
            // ClearGroup.
            if (i >= suitList.Count)
            {
                suitParts[i].SetGroupValue(null);
                break;
            }

            RewardStruct reward = suitList[i];

            // Relies on EquipList lining up with suitList by index.
            int suitEquipId = reSuit.EquipList[i];
            //拥有套装材料列表
            List<EquipInfo> _hasList = new List<EquipInfo>();
            for (int j = 0; j < equipList.Count; j++)
            {
                EquipInfo eq = equipList[j];
                RefEquipInfo refEquip = eq.refEquip;
                // A piece counts as owned if it has the suit equip id itself, or if it is red
                // quality and its ConnectionID points to that id.
                if (refEquip.EquipId == suitEquipId || refEquip.Quality == CardQuality_Type.Quality_Red && refEquip.ConnectionID == suitEquipId)
                {
                    _hasList.Add(eq);
                }
            }

            //拥有该部位的材料数量  
            int equipCount = _hasList.Count;

            //在装备中的sid
            int sid = _card.GetWearedSuitEquipId(suitEquipId);

            bool isEquiped = sid != 0;

            // A sid of 0 means nothing is worn in this part, so the base suit piece is shown
            // instead.
            if (sid == 0)
            {
                sid = suitEquipId;
            }

            SuitPartGroup group = suitParts[i];

            RewardStruct prizeData = new RewardStruct(PrizeType.Equip, sid, 1);
            group.SetGroupValue(prizeData);
            group.SetTagStatus(equipCount > 0, isEquiped);	//佩戴绿点

            //检查是否激活套装
            //检查是否亮绿星星
            if (isEquiped && _card.IsEnoughSuit(_suidId))
            {
                group.PlayEffect(_window, "UI_FullStar", 0.75f);
            }
            else
            {
                group.StopEffect();
            }

            if (equipCount == 0)
            {
                group.groupButton.onClick.Clear();
            }
            else
            {
                group.SetOnClickCall(delegate()
                {
                    if (EquipDetailWindow.onAutoFindSuitPart != null)
                    {
                        EquipDetailWindow.onAutoFindSuitPart(_card, group.cellIndex, reward.ItemID);
                    }
                });
            }
        }
    }

    /// <summary>
    /// Does not clear first and colors every bonus green; each part's status comes from the owned
    /// count of its reward item.
    /// </summary>
    public void Refresh(int _suidId, BaseWindow _window)
    {
        if (_suidId == 0)
        {
            return;
        }

        List<RefSuitAttribute> attrs = RefSuitAttribute.GetSuitAttrList(_suidId);

        int i = 0;
        for (; i < suitAttrs.Length; i++)
        {
            if (i >= attrs.Count)
            {
                suitAttrs[i].text = string.Empty;
                break;
            }
            suitAttrs[i].text = attrs[i].GetAttrString();
            suitAttrs[i].color = Color.green;
        }

        //关联的套装装备表
        RefEquipSuit reSuit = RefEquipSuit.GetRefEquipSuit(_suidId);
        if (reSuit == null)
        {
            return;
        }
        //套装名字
        suitName.text = reSuit.GetName();

        List<RewardStruct> suitList = reSuit.GetSuitEquipList();

        for (i = 0; i < suitParts.Length; ++i)
        {
            if (i >= suitList.Count)
            {
                suitParts[i].SetGroupValue(null);
                break;
            }

            RewardStruct reward = suitList[i];

            SuitPartGroup group = suitParts[i];

            group.SetGroupValue(reward);

            int equipCount = Singleton<ItemMgr>.Instance.GetEquipCount(reward.ItemID);

            group.SetStatus(equipCount);
        }
    }

    /// <summary>
    /// Returns the first slot whose equipID matches the item's equip id, or null when none does.
    /// </summary>
    private SuitPartGroup GetPartGroup(EquipInfo _eq)
    {
        for (int i = 0; i < suitParts.Length; ++i)
        {
            if (suitParts[i].equipID == _eq.refEquip.EquipId)
            {
                return suitParts[i];
            }
        }

        return null;
    }
}

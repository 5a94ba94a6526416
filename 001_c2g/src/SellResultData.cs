using System.Collections.Generic;

/// <summary>
/// What a break, rebirth or recast gave back, as the rewards to show: currencies, the returned
/// chips or items, runes and equipment.
/// </summary>
public class SellResultData
{
    public Recyle_ViewType viewType;
    public Recyle_Type recyleType;
    public List<RewardStruct> itemList = new List<RewardStruct>();

    public SellResultData(core.RecycleItemInfo.data _info, Recyle_ViewType _viewType, Recyle_Type _recyleType)
    {
        viewType = _viewType;
        recyleType = _recyleType;
        if (_info == null)
        {
            return;
        }
        Add(PrizeType.Gold, 0, _info.gold);
        Add(PrizeType.SoulCrystal, 0, _info.soulCrystalCount);
        Add(PrizeType.EvolveStone, 0, _info.evolveStoneCount);
        Add(PrizeType.ExpDust, 0, _info.expDust);
        if (_info.refId != 0)
        {
            // refId is a uniform item: what the broken or reborn thing gives back.
            RefUniformItem uniform = RefUniformItem.GetRef(_info.refId);
            if (uniform != null)
            {
                Add(uniform.ItemType, uniform.ItemID, _info.refCount);
            }
        }
        for (int i = 0; i < _info.runeIdList.Count && i < _info.runeCountList.Count; i++)
        {
            Add(PrizeType.Rune, _info.runeIdList[i], _info.runeCountList[i]);
        }
        if (_info.equipRefId != 0)
        {
            Add(PrizeType.Equip, _info.equipRefId, 1);
        }
    }

    void Add(PrizeType _type, int _id, int _count)
    {
        if (_count > 0)
        {
            itemList.Add(new RewardStruct(_type, _id, _count));
        }
    }
}

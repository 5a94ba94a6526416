using System.Collections.Generic;

/// <summary>
/// One gem slot of a card's signet: its place (1 to 9) and the gem set in it, by the gem's own ID
/// and its RefGem ID; 0 when empty.
/// </summary>
public class GemSlotInfo
{
    public int index;
    public long gemSid;
    public int gemRefId;
}

/// <summary>
/// A card's signet: the signet in use and the gems in its slots.
/// </summary>
public class CardSignetInfo
{
    public int useSignetRefId;
    public List<GemSlotInfo> slotInfoList = new List<GemSlotInfo>();

    /// <summary>
    /// The signet and slots the server holds for the card.
    /// </summary>
    public void SetData(core.CardSignetInfo.data _data)
    {
        useSignetRefId = _data.useSignetRefId;
        slotInfoList.Clear();
        foreach (core.SignetIndexInfo.data slot in _data.slots)
        {
            GemSlotInfo info = new GemSlotInfo();
            info.index = slot.index;
            info.gemSid = slot.gemSID;
            info.gemRefId = slot.gemRefID;
            slotInfoList.Add(info);
        }
    }

    /// <summary>
    /// How many set gems carry _element; a gem of several elements counts for each.
    /// </summary>
    public int GetElementGemCount(ElementType _element)
    {
        int count = 0;
        foreach (GemSlotInfo slot in slotInfoList)
        {
            RefGem gem = slot.gemSid == 0 ? null : RefGem.GetRef(slot.gemRefId);
            if (gem != null && gem.Type.Contains(_element))
            {
                count++;
            }
        }
        return count;
    }

    public int GetSetSlotNum()
    {
        return slotInfoList.FindAll(x => x.gemSid != 0).Count;
    }

    /// <summary>
    /// The attributes of every set gem, as its slot gives them.
    /// </summary>
    public List<AttrInfo> GetAllGemAttrs()
    {
        List<AttrInfo> attrs = new List<AttrInfo>();
        foreach (GemSlotInfo slot in slotInfoList)
        {
            RefGem gem = slot.gemSid == 0 ? null : RefGem.GetRef(slot.gemRefId);
            if (gem != null)
            {
                attrs.AddRange(gem.GetAttrs(slot.index));
            }
        }
        return attrs;
    }

    /// <summary>
    /// The signet in use first, then unlocked ones, then by ID.
    /// </summary>
    public int SortSignet(SignetInfo _a, SignetInfo _b)
    {
        if ((_a.refId == useSignetRefId) != (_b.refId == useSignetRefId))
        {
            return _a.refId == useSignetRefId ? -1 : 1;
        }
        if (_a.isUnlock != _b.isUnlock)
        {
            return _a.isUnlock ? -1 : 1;
        }
        return _a.refId.CompareTo(_b.refId);
    }
}

using System.Collections.Generic;

/// <summary>
/// The recycling requests: break and rebirth of equipment, rebirth of cards, melting equipment
/// and runes into an item; each tab takes its own reply.
/// </summary>
public class RecyleMgr : Singleton<RecyleMgr>
{
    public void Init()
    {
    }

    public void Clear()
    {
    }

    public void Send_C031f_EquipBreak(List<int> _equips)
    {
        Launch.session.Send(make_C031f_EquipBreak.Make(_equips));
    }

    public void Send_C031e_EquipRebirth(long _equipSid)
    {
        Launch.session.Send(make_C031e_EquipRebirth.Make((int)_equipSid));
    }

    public void Send_C0319_CardRebirth(long _cardSid, int _rebirthValue)
    {
        Launch.session.Send(make_C0319_CardRebirth.Make((int)_cardSid, _rebirthValue));
    }

    public void Send_C031b_CompositeItem(List<int> _itemIdList, List<int> _recyleIdList)
    {
        Launch.session.Send(make_C031b_CompositeItem.Make(_itemIdList, _recyleIdList));
    }
}

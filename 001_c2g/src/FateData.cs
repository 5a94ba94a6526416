using System.Collections.Generic;

/// <summary>
/// One fate of a card as it stands: a fate that needs other cards is open while each of them is
/// in the team; a fate that needs none is the card's equipment fate, open while the card wears
/// one of its fate equipment.
/// </summary>
public class FateData
{
    public RefCardFate refFate;
    public bool fateOpen;

    public FateData(int _fateId, int _cardSid, List<EquipInfo> _equips, CardTeamData _team)
    {
        refFate = RefCardFate.GetCardFate(_fateId);
        CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(_cardSid);
        fateOpen = refFate != null && card != null && FateOpen(card, _equips, _team, refFate);
    }

    public static bool FateOpen(int _cardSid, List<EquipInfo> _equips, CardTeamData _team, RefCardFate _fate)
    {
        CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(_cardSid);
        return card != null && FateOpen(card, _equips, _team, _fate);
    }

    static bool FateOpen(CardInfo _card, List<EquipInfo> _equips, CardTeamData _team, RefCardFate _fate)
    {
        if (_fate.NeedCardID.Count > 0)
        {
            return _team != null && _fate.NeedCardID.TrueForAll(x => _team.IsExistTeamByRefID(x));
        }
        List<int> fateEquips = _card.cardData.GetCardFateEquipList();
        return _equips != null && _equips.Exists(x => x.refEquip != null && fateEquips.Contains(x.refEquip.EquipId));
    }
}

/*
 * Keeps two lists for the guild's mercenary camp, both filled from server answers: the cards that
 * members offer, and the player's own cards placed in the camp. Init registers the two answer
 * handlers, and Clear removes them and empties both lists, so the two must be called in pairs. A
 * query answer rebuilds both lists. A successful placement answer changes nothing locally; it only
 * sends a new query, so the lists change when that second answer arrives.
 */
using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The guild's mercenary camp: the cards the guild's members offer for hire, and the player's own
/// cards placed in it (which can't be upgraded, sold or placed twice).
/// </summary>
public class GuildMercenaryMgr : Singleton<GuildMercenaryMgr>
{
    public List<CardInfo> mercenaryList = new List<CardInfo>();
    public List<CardInfo> selfMercenaryList = new List<CardInfo>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x40, S1040_QueryGuildMercenaryList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x41, S1041_GuildMercenaryGarrison, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x40, S1040_QueryGuildMercenaryList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x41, S1041_GuildMercenaryGarrison);
        mercenaryList.Clear();
        selfMercenaryList.Clear();
    }

    private void S1040_QueryGuildMercenaryList(NetworkPacket _msg)
    {
        c2g.S_QueryGuildMercenaryList.data data = _msg.GetPacketData<c2g.S_QueryGuildMercenaryList.data>();
        // ConvertAll builds a new list, so any reference to the old mercenaryList held elsewhere
        // keeps the previous cards.
        mercenaryList = data.mercenaries.ConvertAll(card =>
        {
            CardInfo info = new CardInfo();
            info.SetData(card);
            return info;
        });
        selfMercenaryList.Clear();
        // Each sid is looked up in CardListMgr's player cards, and a sid it doesn't know is
        // skipped, so this list can be shorter than selfCards.
        foreach (int sid in data.selfCards)
        {
            CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(sid);
            if (card != null)
            {
                selfMercenaryList.Add(card);
            }
        }
    }

    private void S1041_GuildMercenaryGarrison(NetworkPacket _msg)
    {
        c2g.S_GuildMercenaryGarrison.data data = _msg.GetPacketData<c2g.S_GuildMercenaryGarrison.data>();
        if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.ret.ToString());
            return;
        }
        // The refreshed query answer is what updates mercenaryList and selfMercenaryList after a
        // placement.
        Send_QueryGuildMercenaryList();
    }

    public void Send_QueryGuildMercenaryList()
    {
        Launch.session.Send(make_C1040_QueryGuildMercenaryList.Make());
    }

    public void Send_GuildMercenaryGarrison(int _cardId)
    {
        Launch.session.Send(make_C1041_GuildMercenaryGarrison.Make(_cardId));
    }

    public CardInfo GetMercenaryCardInfo(int _sid)
    {
        // Searches only the player's own placed cards; returns null when no card has that sid.
        return selfMercenaryList.Find(card => card.sId == _sid);
    }

    /// <summary>
    /// The card is already in the camp.
    /// </summary>
    public bool CheckCardMercenary(CardInfo _card)
    {
        return GetMercenaryCardInfo(_card.sId) != null;
    }
}

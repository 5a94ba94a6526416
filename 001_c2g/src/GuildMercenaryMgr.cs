using System.Collections.Generic;

/// <summary>
/// The guild's mercenary camp: the cards the guild's members offer for hire, and the player's own
/// cards placed in it (which can't be upgraded, sold or placed twice).
/// </summary>
public class GuildMercenaryMgr : Singleton<GuildMercenaryMgr>
{
    public List<CardInfo> mercenaryList = new List<CardInfo>();
    public List<CardInfo> selfMercenaryList = new List<CardInfo>();

    public CardInfo GetMercenaryCardInfo(int _sid)
    {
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

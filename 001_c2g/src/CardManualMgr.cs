using System.Collections.Generic;

/// <summary>
/// The card codex: an entry for each card, and the cards got since the player last looked at
/// them in the codex (marked new).
/// </summary>
public class CardManualMgr : Singleton<CardManualMgr>
{
    Dictionary<int, CardManualData> manualList = new Dictionary<int, CardManualData>();

    public List<int> newCardList = new List<int>();

    /// <summary>
    /// The entry of a card (or of the card a chip merges into) by its ID; null when no card has it.
    /// </summary>
    public CardManualData GetCardManualData(int _cardId)
    {
        CardManualData data;
        if (!manualList.TryGetValue(_cardId, out data))
        {
            RefCard card = RefCard.GetCardData(_cardId);
            if (card == null)
            {
                return null;
            }
            data = new CardManualData(card);
            manualList.Add(_cardId, data);
        }
        return data;
    }

    public void AddNewCardRecord(int _cardId)
    {
        if (!newCardList.Contains(_cardId))
        {
            newCardList.Add(_cardId);
        }
    }

    public void DelNewCardRecord(int _cardId)
    {
        newCardList.Remove(_cardId);
    }
}

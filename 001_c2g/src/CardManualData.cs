/// <summary>
/// A card of the card codex: the card and the chip that merges into it (a chip row goes by its
/// card's id).
/// </summary>
public class CardManualData
{
    public RefCard card;
    public RefCardChip cardChip;

    public CardManualData(RefCard _card)
    {
        card = _card;
        cardChip = _card == null ? null : RefCardChip.GetRef(_card.ID);
    }

    /// <summary>
    /// Whether that many held chips are enough to merge the card.
    /// </summary>
    public bool CanMergr(int _chipCount)
    {
        return cardChip != null && cardChip.ChipCount > 0 && _chipCount >= cardChip.ChipCount;
    }

    /// <summary>
    /// The chips a merge takes from that many held: the chip count of the card, or none.
    /// </summary>
    public int CurChipCount(int _chipCount)
    {
        return CanMergr(_chipCount) ? cardChip.ChipCount : 0;
    }
}

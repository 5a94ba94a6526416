/// <summary>
/// A card the ladder arena lends the player for the season: a card row at the start level, not one he owns.
/// </summary>
public class FreeCardInfo : CardInfo
{
	public void SetFreeCardData(int _cardId)
	{
		data = new core.CardInfo.data();
		data.sId = _cardId;
		data.refId = _cardId;
		data.level = 1;
		data.starLevel = 1;
		SetData(data);
	}
}

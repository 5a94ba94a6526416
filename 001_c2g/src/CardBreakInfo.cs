using UnityEngine;

/// <summary>
/// The trait a card's break-through gave it: its name, what it does and its quality.
/// </summary>
public class CardBreakInfo
{
	public int bId;

	public int cardSid;

	public string proName = string.Empty;

	public string proDetail = string.Empty;

	public CardQuality_Type proQuality;

	public CardBreakInfo()
	{
	}

	/// <summary>
	/// The trait as the server gives it; its name and text are language keys.
	/// </summary>
	public CardBreakInfo(core.CardBreakInfo.data _data)
	{
		bId = _data.bId;
		cardSid = _data.cardSid;
		proName = RefLanguage.GetLang(_data.proName);
		proDetail = RefLanguage.GetLang(_data.proDetail);
		proQuality = (CardQuality_Type)_data.proQuality;
	}

	public string GetBreakProName()
	{
		return proName;
	}

	public string GetBreakProDetail()
	{
		return proDetail;
	}

	/// <summary>
	/// The outline colour of a trait's text by its quality.
	/// </summary>
	public static Color GetQualityEffectColor(CardQuality_Type _quality)
	{
		switch (_quality)
		{
		case CardQuality_Type.Quality_Green:
			return Color.green;
		case CardQuality_Type.Quality_Blue:
			return Color.blue;
		case CardQuality_Type.Quality_Purple:
			return Color.magenta;
		case CardQuality_Type.Quality_Orange:
			return Color.yellow;
		case CardQuality_Type.Quality_Red:
			return Color.red;
		default:
			return Color.white;
		}
	}
}

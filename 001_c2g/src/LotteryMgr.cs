/// <summary>
/// Divination: which draws are free now, and whether the last draw gave a five-star card.
/// </summary>
public class LotteryMgr : Singleton<LotteryMgr>
{
	public bool normalFree;

	public bool rareFree;

	public bool elementFree;

	public bool isGetFiveStarCard;

	public void Init()
	{
	}

	public void Clear()
	{
		normalFree = false;
		rareFree = false;
		elementFree = false;
		isGetFiveStarCard = false;
	}
}

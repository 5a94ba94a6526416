/// <summary>
/// A friend's leader card lent to the player's team: the friend, the price, the share the friend
/// gets and the cool-down before it can be hired again.
/// </summary>
public class FriendMercenaryCard : CardInfo
{
	public long cid;

	public string friendName = string.Empty;

	public int price;

	public int givePer;

	public int cd;
}

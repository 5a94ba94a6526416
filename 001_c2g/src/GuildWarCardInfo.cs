/// <summary>
/// A card of a guild war defence with the hp it has left between plunder fights; a negative curHp
/// is a card that has not fought yet.
/// </summary>
public class GuildWarCardInfo : CardInfo
{
    public int curHp = -1;
    public int maxHp;
}

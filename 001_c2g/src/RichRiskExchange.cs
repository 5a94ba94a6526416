/// <summary>
/// One offer of a board-game store: what it costs (condition), what it gives (an item and/or
/// score) and how many times it can still be taken.
/// </summary>
public class RichRiskExchange
{
    public int exchangeID;
    public RewardStruct condition;
    public RewardStruct rewardItem;
    public RewardStruct rewardScore;
    public int surplus;
}

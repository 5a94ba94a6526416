/// <summary>
/// 伤害排行信息
/// </summary>
public class DamageInfo
{
    public CardInfo cardInfo;       //角色卡牌信息
    public int resultValue;
    public int attackerSid;
    public int cardId;

    /// <summary>
    /// Accumulates damage into the running total; no overflow check.
    /// </summary>
    public void AddValue(int _value)
    {
        resultValue += _value;
    }
}

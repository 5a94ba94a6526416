using System.Collections.Generic;

/// <summary>
/// One day of the seven-day login reward: the day, what it gives, and the state of its button.
/// </summary>
public class DayLoginRwdInfo
{
    public int dayIdx;
    public List<RewardStruct> itemList = new List<RewardStruct>();
    public bool gotDone;
    public eLoginBtnType btnStatua;
}

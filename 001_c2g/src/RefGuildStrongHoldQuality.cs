/*
 * Holds one stronghold-quality row keyed directly by the StrongHoldQuality enum rather than by a
 * numeric ID. LoadByLine parses the key with GetEnum and reads the rest as ints, plus an Icon
 * string.
 */
using System.Collections.Generic;

/// <summary>
/// Guild war stronghold qualities: score, reward and sign-up limits.
/// </summary>
public class RefGuildStrongHoldQuality : SQLDataBase<StrongHoldQuality, RefGuildStrongHoldQuality>
{
    [PrimaryKey]
    public StrongHoldQuality Quality;
    public string Icon;
    public int Score;
    public int RewardID;
    public int DefenderCount;
    public int SignupCount;
    public int SignupCostDonate;

    public override string GetFirstKeyName()
    {
        // Must match the column that Quality is parsed from.
        return "Quality";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Quality = (StrongHoldQuality)GetEnum("Quality", typeof(StrongHoldQuality));
        Icon = GetString("Icon");
        Score = GetInt("Score");
        RewardID = GetInt("RewardID");
        DefenderCount = GetInt("DefenderCount");
        SignupCount = GetInt("SignupCount");
        SignupCostDonate = GetInt("SignupCostDonate");
    }
}

/*
 * Maps star totals to buff skills, one row per StarAmount tier, and picks the tier that applies to
 * a given total.
 */
using System.Collections.Generic;

public class RefCheerStarBuff : SQLDataBase<int, RefCheerStarBuff> {
    [PrimaryKey]
    public int StarAmount;

    public int SkillID;
    public int NextAmount;

    public RefCheerStarBuff() : base() { }

    public override string GetFirstKeyName() {
        return "StarAmount";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line) {
        base.LoadByLine(_value, _line);

        StarAmount = GetInt("StarAmount");

        SkillID = GetInt("SkillID");
        NextAmount = GetInt("NextAmount");
    }

    /// <summary>
    /// Finds the row with the largest StarAmount not above _amount: with tiers 0, 10 and 20, an
    /// _amount of 15 returns the 10 row; with tiers 5 and 10, an _amount of 3 returns null.
    /// </summary>
    public static RefCheerStarBuff GetBuffByAmount(int _amount) {
        RefCheerStarBuff data = null;
        int max_star_amount = 0;
        foreach (RefCheerStarBuff i in GetAll()) {
            if (_amount >= i.StarAmount) {
                // Because of >=, a StarAmount of 0 can still be chosen while max_star_amount is 0,
                // and negative tiers never are.
                if (i.StarAmount >= max_star_amount) {
                    max_star_amount = i.StarAmount;
                    data = i;
                }
            }
        }

        return data;
    }
}

using System.Collections.Generic;

/// <summary>
/// Element levels: the level of each element.
/// </summary>
public class RefElementLevel : SQLDataBase<int, RefElementLevel>
{
    [PrimaryKey]
    public int ID;
    public ElementType Element;
    public int LevelID;
    // The rewards a win offers to choose from.
    public List<int> RewardList;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Element = (ElementType)GetEnum("Element", typeof(ElementType));
        LevelID = GetInt("LevelID");
        RewardList = GetList<int>("RewardList", typeof(int));
    }
}

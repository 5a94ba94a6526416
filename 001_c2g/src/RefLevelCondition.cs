/*
 * Holds one level-condition row keyed by ID: a LevelCondition enum, its string arguments, two bool
 * flags, and a team level and a VIP level. GetRef fetches a row, and GetComment builds its text
 * from the Comment key and the arguments.
 */
using System.Collections.Generic;

/// <summary>
/// Level conditions: what is to be done, its arguments, and whether it wins a star or fails the level.
/// </summary>
public class RefLevelCondition : SQLDataBase<int, RefLevelCondition>
{
    [PrimaryKey]
    public int ID;
    public LevelCondition Condition;
    public List<string> ArgumentList;
    public string Comment;
    public bool FailCondition;
    public bool GiveStar;
    public int TeamLevel;
    public int VipLevel;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Condition = (LevelCondition)GetEnum("Condition", typeof(LevelCondition));
        ArgumentList = GetList<string>("ArgumentList", typeof(string));
        Comment = GetString("Comment");
        FailCondition = GetBool("FailCondition");
        GiveStar = GetBool("GiveStar");
        TeamLevel = GetInt("TeamLevel");
        VipLevel = GetInt("VipLevel");
    }

        public static RefLevelCondition GetRef(int _id)
        {
            return RefLevelCondition.GetDataByKey(_id);
        }

    public string GetComment()
    {
        // ArgumentList is turned into an array and handed to GetLang with the Comment key, so the
        // arguments travel in the order they appear in the data.
        return RefLanguage.GetLang(Comment, ArgumentList.ToArray());
    }
}

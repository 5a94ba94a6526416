/*
 * Endless-tower star skill row. LoadByLine reads the skill id, the star count, and the text and
 * icon keys, and GetRef fetches a row by ID. The getters resolve Name and Desc through RefLanguage
 * and return the icon ids raw.
 */
using System.Collections.Generic;

/// <summary>
/// Star buffs of the endless tower.
/// </summary>
public class RefEndlessStarSkill : SQLDataBase<int, RefEndlessStarSkill>
{
    [PrimaryKey]
    public int ID;
    /// <summary>
    /// SkillId is a separate column from the ID row key.
    /// </summary>
    public int SkillId;
    public int Star;
    public string Name;
    public string Desc;
    public string Icon;
    public string BgIcon;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        SkillId = GetInt("SkillId");
        Star = GetInt("Star");
        Name = GetString("Name");
        Desc = GetString("Desc");
        Icon = GetString("Icon");
        BgIcon = GetString("BgIcon");
    }

        public static RefEndlessStarSkill GetRef(int _id)
        {
            return RefEndlessStarSkill.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }

    public string GetDesc()
    {
        return RefLanguage.GetLang(Desc);
    }

    /// <summary>
    /// Both icon getters return the ids as stored, with no language lookup.
    /// </summary>
    public string GetIconId()
    {
        return Icon;
    }

    public string GetBgIconId()
    {
        return BgIcon;
    }
}

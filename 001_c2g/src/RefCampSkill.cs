/*
 * Camp skill row linking a CampType to a SkillID at a Level. It is read in LoadByLine after the
 * base call and fetched by ID through GetRef.
 */
using System.Collections.Generic;

/// <summary>
/// Camp skills: the bonus skill of each camp.
/// </summary>
public class RefCampSkill : SQLDataBase<int, RefCampSkill>
{
    [PrimaryKey]
    public int ID;
    public CampType Camp;
    public int SkillID;
    public int Level;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Camp = (CampType)GetEnum("Camp", typeof(CampType));
        SkillID = GetInt("SkillID");
        Level = GetInt("Level");
    }

    /// <summary>
    /// Lookup is by row ID, not by camp.
    /// </summary>
    public static RefCampSkill GetRef(int _id)
    {
        return RefCampSkill.GetDataByKey(_id);
    }
}

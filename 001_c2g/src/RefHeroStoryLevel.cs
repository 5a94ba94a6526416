/*
 * Holds one story-stage row keyed by its own ID, linking a hero (HeroRefID) and a chapter to a
 * LevelID. The class adds no lookup helper of its own.
 */
using System.Collections.Generic;

/// <summary>
/// Hero story stages by hero and chapter.
/// </summary>
public class RefHeroStoryLevel : SQLDataBase<int, RefHeroStoryLevel>
{
    [PrimaryKey]
    public int ID;
    public int HeroRefID;
    public int Chapter;
    public int LevelID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        HeroRefID = GetInt("HeroRefID");
        Chapter = GetInt("Chapter");
        LevelID = GetInt("LevelID");
    }
}

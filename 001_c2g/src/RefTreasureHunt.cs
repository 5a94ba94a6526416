/*
 * Holds one treasure-hunt row, parsed field by field from a table line through the base class's
 * typed getters; ItemIDList and ItemCountList are read as integer lists.
 */
using System.Collections.Generic;


public class RefTreasureHunt : SQLDataBase<int, RefTreasureHunt>
{
    [PrimaryKey]
    public int ID;
    public List<int> ItemIDList;
    public List<int> ItemCountList;
    public int ShowItemID;
    public string Title;
    public bool UseClick;


    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = this.GetInt("ID");
        ItemIDList = GetList<int>("ItemIDList", typeof(int));
        ItemCountList = GetList<int>("ItemCountList", typeof(int));
        ShowItemID = GetInt("ShowItemID");
        Title = GetString("Title");
        UseClick = GetBool("UseClick");
    }
}

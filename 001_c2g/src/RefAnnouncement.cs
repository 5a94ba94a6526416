/*
 * Announcement row holding an ID, a title and content, read by LoadByLine. Title and Content are
 * stored as read, with no language lookup.
 */
using System.Collections.Generic;

/// <summary>
/// Announcements shown at log-in.
/// </summary>
public class RefAnnouncement : SQLDataBase<int, RefAnnouncement>
{
    [PrimaryKey]
    public int ID;
    public string Title;
    public string Content;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Title = GetString("Title");
        Content = GetString("Content");
    }
}

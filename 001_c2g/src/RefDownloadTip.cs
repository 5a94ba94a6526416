using System.Collections.Generic;

/// <summary>
/// Tips shown while resources download.
/// </summary>
public class RefDownloadTip : SQLDataBase<int, RefDownloadTip>
{
    [PrimaryKey]
    public int ID;
    public string Tip;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Tip = GetString("Tip");
    }

    /// <summary>
    /// A random row, or null when the table is empty.
    /// </summary>
    public static RefDownloadTip RandomTips()
    {
        List<RefDownloadTip> all = RefDownloadTip.GetAll();
        if (all.Count == 0)
        {
            return null;
        }
        return all[UnityEngine.Random.Range(0, all.Count)];
    }
}

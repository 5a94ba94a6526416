using System.Collections.Generic;

/// <summary>
/// Parts of random names.
/// </summary>
public class RefRoleName : SQLDataBase<int, RefRoleName>
{
    [PrimaryKey]
    public int ID;
    public string FirstName;
    public string LastName;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        FirstName = GetString("FirstName");
        LastName = GetString("LastName");
    }

    /// <summary>
    /// A first name and a last name picked at random from the table.
    /// </summary>
    public static string RandomName()
    {
        List<RefRoleName> all = RefRoleName.GetAll();
        if (all.Count == 0)
        {
            return string.Empty;
        }
        return all[UnityEngine.Random.Range(0, all.Count)].FirstName + all[UnityEngine.Random.Range(0, all.Count)].LastName;
    }
}

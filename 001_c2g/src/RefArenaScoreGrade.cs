/*
 * Arena grade row keyed by ID. LoadByLine reads Grades, the Ranking and MaxRanking values, and the
 * MailID tied to that grade. The class defines no lookup method of its own.
 */
using System.Collections.Generic;

/// <summary>
/// Arena grades by score and the mail each grade gets.
/// </summary>
public class RefArenaScoreGrade : SQLDataBase<int, RefArenaScoreGrade>
{
    [PrimaryKey]
    public int ID;
    public int Grades;
    public int Ranking;
    public int MaxRanking;
    public int MailID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Grades = GetInt("Grades");
        Ranking = GetInt("Ranking");
        MaxRanking = GetInt("MaxRanking");
        MailID = GetInt("MailID");
    }
}

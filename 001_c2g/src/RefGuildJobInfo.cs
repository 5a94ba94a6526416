/*
 * Holds one guild-job row keyed by GuildJobID, with the job's GuildJob enum, its name and one int
 * column per guild action. GetGuildJobInfo fetches a row by that ID.
 */
using System.Collections.Generic;

/// <summary>
/// Guild jobs and the rights each has (non-zero: allowed).
/// </summary>
public class RefGuildJobInfo : SQLDataBase<int, RefGuildJobInfo>
{
    [PrimaryKey]
    public int GuildJobID;
    /// <summary>
    /// GuildJob is a separate enum column. The key is GuildJobID, so lookups go by that number, not
    /// by this enum.
    /// </summary>
    public GuildJob GuildJob;
    public string JobName;
    /// <summary>
    /// These rights load as ints rather than bools, so any non-zero value in the data counts, not
    /// just 1.
    /// </summary>
    public int ChangeIcon;
    public int ChangeNotice;
    public int DealRequest;
    public int DissoveGuild;
    public int UpgradeGuild;
    public int OpenGuildDungeon;
    public int SignGuildWar;
    public int FirePointTeam;
    public int SortPointTeam;

    public override string GetFirstKeyName()
    {
        return "GuildJobID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        GuildJobID = GetInt("GuildJobID");
        GuildJob = (GuildJob)GetEnum("GuildJob", typeof(GuildJob));
        JobName = GetString("JobName");
        ChangeIcon = GetInt("ChangeIcon");
        ChangeNotice = GetInt("ChangeNotice");
        DealRequest = GetInt("DealRequest");
        DissoveGuild = GetInt("DissoveGuild");
        UpgradeGuild = GetInt("UpgradeGuild");
        OpenGuildDungeon = GetInt("OpenGuildDungeon");
        SignGuildWar = GetInt("SignGuildWar");
        FirePointTeam = GetInt("FirePointTeam");
        SortPointTeam = GetInt("SortPointTeam");
    }

    /// <summary>
    /// The rights of the job with GuildJobID _jobId, or null.
    /// </summary>
    public static RefGuildJobInfo GetGuildJobInfo(int _jobId)
    {
        return RefGuildJobInfo.GetDataByKey(_jobId);
    }
}

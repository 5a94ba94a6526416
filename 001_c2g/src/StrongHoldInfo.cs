using System.Collections.Generic;

/// <summary>
/// One guild war stronghold: its rows, who holds it with how many defenders, and the guilds signed
/// up to take it. Filled from core.StrongHoldInfo.data.
/// </summary>
public class StrongHoldInfo
{
    public int id;
    public RefGuildStrongHold strongHold;
    public RefGuildStrongHoldQuality strongHoldQuality;
    public StrongHoldState state;
    public int guildID;
    public string ownerGuildName = string.Empty;
    public int garrisonCount;
    public List<int> signGuildList = new List<int>();

    public void SetData(core.StrongHoldInfo.data _data)
    {
        id = _data.id;
        strongHold = RefGuildStrongHold.GetDataByKey(_data.id);
        strongHoldQuality = strongHold == null ? null : RefGuildStrongHoldQuality.GetDataByKey(strongHold.Quality);
        state = (StrongHoldState)_data.state;
        guildID = _data.guildID;
        ownerGuildName = _data.ownerGuildName;
        garrisonCount = _data.garrisonCount;
        signGuildList = new List<int>(_data.signGuildList);
    }
}

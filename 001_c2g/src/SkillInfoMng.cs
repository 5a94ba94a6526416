using System.Collections.Generic;

/// <summary>
/// A unit's skills: their cooldowns, which one is being cast, and what happens when it hits.
/// </summary>
public class SkillInfoMng
{
    private BaseFightObj owner;

    public int castSkillId;
    public Dictionary<int, SkillActualInfo> skillActualInfoList = new Dictionary<int, SkillActualInfo>();

    public SkillInfoMng(BaseFightObj _owner)
    {
        owner = _owner;
    }
}

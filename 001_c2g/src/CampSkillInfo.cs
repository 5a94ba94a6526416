using System;
using System.Collections.Generic;

/// <summary>
/// The skill a camp (faction) gives the cards of a team, at the level the player has raised it to.
/// </summary>
public class CampSkillInfo
{
    public RefCampSkill refData;
    public int skillId;
    public int level;

    public void SetData(RefCampSkill _ref)
    {
        refData = _ref;
        skillId = _ref.SkillID;
        level = _ref.Level;
    }

    /// <summary>
    /// An entry for every camp, filled from the camp skill rows given.
    /// </summary>
    public static Dictionary<CampType, CampSkillInfo> GetCampSkill(List<int> _campSkillIds)
    {
        Dictionary<CampType, CampSkillInfo> skills = new Dictionary<CampType, CampSkillInfo>();
        foreach (CampType camp in Enum.GetValues(typeof(CampType)))
        {
            skills[camp] = new CampSkillInfo();
        }
        foreach (int id in _campSkillIds)
        {
            RefCampSkill campSkill = RefCampSkill.GetRef(id);
            if (campSkill != null)
            {
                skills[campSkill.Camp].SetData(campSkill);
            }
        }
        return skills;
    }
}

/// <summary>
/// Implementers take a skill reference and a level through SetSkillGroupValue.
/// </summary>
public interface SkillGroupInterface
{
	void SetSkillGroupValue(RefSkillInfo _skillID, int _skillLv);
}

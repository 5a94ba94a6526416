/// <summary>
/// Element relation results: None 0, Restraint 1, BeRestraint 2.
/// </summary>
public enum ElementResult
{
	None,
	Restraint,
	BeRestraint
}

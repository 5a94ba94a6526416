/// <summary>
/// Three effect play timings; WaitAnimEvent is 0 and therefore the default.
/// </summary>
public enum EffectPlayType
{
	WaitAnimEvent,
	Buff,
	Immediately
}

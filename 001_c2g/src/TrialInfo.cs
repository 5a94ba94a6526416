/// <summary>
/// A trial mode as the server sends it: the reward row it shows and the level it
/// is fought on.
/// </summary>
public class TrialInfo
{
	public RefReward refInfo;

	public RefLevel refLevel;
}

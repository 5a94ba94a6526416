/// <summary>
/// A trial mode as the server sends it: the reward row it shows.
/// </summary>
public class TrialInfo
{
	public RefReward refInfo;
}

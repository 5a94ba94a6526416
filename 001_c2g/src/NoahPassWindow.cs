/// <summary>
/// The audition task's offer: watch a video for the reward of that zone (NoahPassAuditionMgr).
/// </summary>
public class NoahPassWindow : BaseWindowWrapper<NoahPassWindow>
{
    public void OpenAndShowReward(AuditionTaskType _zone)
    {
        DoOpen();
    }
}

/// <summary>
/// The audition task's offer: watch a video for the reward of that zone (NoahPassAuditionMgr).
/// </summary>
public class NoahPassWindow : BaseWindowWrapper<NoahPassWindow>
{
    private AuditionTaskType zone;

    public void OpenAndShowReward(AuditionTaskType _zone)
    {
        zone = _zone;
        DoOpen();
    }
}

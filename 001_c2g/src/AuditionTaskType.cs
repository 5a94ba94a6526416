/// <summary>
/// Where the level screens offer an audition task (a video for a reward): before a fight, after a
/// win, after a loss. Sent as C_AuditionTaskClick/Finish's auditionTaskType.
/// </summary>
public enum AuditionTaskType
{
    FightReady = 1,
    FightVictory = 2,
    FightFailed = 3,
}

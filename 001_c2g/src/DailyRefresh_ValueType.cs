/// <summary>
/// The counts the server resets each day, by their index in S_AllRefreshDailyValue.values and
/// S_RefreshDailyValue.index.
/// </summary>
public enum DailyRefresh_ValueType
{
    GuildWarChallenge,
    GWChallengeBuyTimes,
    GuildBuildingWelfare_Times,
    NormalTrainTimes,
    SpecialTrainTimes,
    RichRiskBuyDiceTimes,
    SearchLevelFetchRewardCount,
    SearchLevelFetchTreasureCount,
    ThirdAnniversaryChallengeCount,
    TreasureSelectNum,
    ElementChallengeCount
}

namespace core.ProtoEnum
{
    /// <summary>
    /// Result of restarting the guild dungeon.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RestartGuildDungeon")]
    public enum RestartGuildDungeon
    {
        [ProtoBuf.ProtoEnum(Name="RESTART_DUNGEON_SUCCESS", Value=0)]
        RESTART_DUNGEON_SUCCESS = 0,
        // A guess: the first commit names no failure.
        [ProtoBuf.ProtoEnum(Name="RESTART_DUNGEON_FAILED", Value=1)]
        RESTART_DUNGEON_FAILED = 1,
    }
}

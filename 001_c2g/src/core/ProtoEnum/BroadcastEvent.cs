namespace core.ProtoEnum
{
    /// <summary>
    /// Kinds of a broadcast message.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="BroadcastEvent")]
    public enum BroadcastEvent
    {
        [ProtoBuf.ProtoEnum(Name="Chat", Value=1)]
        Chat = 1,
    }
}

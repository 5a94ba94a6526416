/*
 * Declares the protobuf-net enum of friend-operation results, numbered 0 to 6 with no gaps; each
 * ProtoEnum Name copies the identifier exactly and each Value copies its number.
 */
namespace core.ProtoEnum
{
    [ProtoBuf.ProtoContract(Name="FriendResult")]
    public enum FriendResult
    {
        [ProtoBuf.ProtoEnum(Name="FRIENDRESULT_NONE", Value=0)]
        FRIENDRESULT_NONE = 0,
        [ProtoBuf.ProtoEnum(Name="FRIENDRESULT_SUCCESS", Value=1)]
        FRIENDRESULT_SUCCESS = 1,
        /// <summary>
        /// Only the first two members carry the FRIENDRESULT_ prefix; from here the identifiers and
        /// their Name strings drop it.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="PLAYER_NOT_EXISTS", Value=2)]
        PLAYER_NOT_EXISTS = 2,
        [ProtoBuf.ProtoEnum(Name="PLAYER_IN_BLACKLIST", Value=3)]
        PLAYER_IN_BLACKLIST = 3,
        [ProtoBuf.ProtoEnum(Name="PLAYER_ALREADY_FRIEND", Value=4)]
        PLAYER_ALREADY_FRIEND = 4,
        [ProtoBuf.ProtoEnum(Name="SELF_FRIENDS_FULL", Value=5)]
        SELF_FRIENDS_FULL = 5,
        [ProtoBuf.ProtoEnum(Name="PLAYER_FRIENDS_FULL", Value=6)]
        PLAYER_FRIENDS_FULL = 6
    }
}

namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"RankUpResult")]
  public enum RankUpResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_SUCCESS", Value=1)]
    RANK_UP_SUCCESS = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_FAILED", Value=2)]
    RANK_UP_FAILED = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_NOT_LOGIN", Value=3)]
    RANK_UP_NOT_LOGIN = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_NOT_ENOUGH_EXP", Value=4)]
    RANK_UP_NOT_ENOUGH_EXP = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_NOT_ENOUGH_GOLD", Value=5)]
    RANK_UP_NOT_ENOUGH_GOLD = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_FULL_EXP", Value=6)]
    RANK_UP_FULL_EXP = 6,
            
    [ProtoBuf.ProtoEnum(Name=@"RANK_UP_MORE_THAN_TEAMLEVEL", Value=7)]
    RANK_UP_MORE_THAN_TEAMLEVEL = 7
  }
  
}

namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"StarLevelUpResult")]
  public enum StarLevelUpResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_SUCCESS", Value=1)]
    STAR_LEVEL_UP_SUCCESS = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_FAILED", Value=2)]
    STAR_LEVEL_UP_FAILED = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_NOT_LOGIN", Value=3)]
    STAR_LEVEL_UP_NOT_LOGIN = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_NOT_ENOUGH_MATERIAL", Value=4)]
    STAR_LEVEL_UP_NOT_ENOUGH_MATERIAL = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_NOT_ENOUGH_GOLD", Value=5)]
    STAR_LEVEL_UP_NOT_ENOUGH_GOLD = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_FULL_STAR_LEVEL", Value=6)]
    STAR_LEVEL_UP_FULL_STAR_LEVEL = 6
  }
  
}

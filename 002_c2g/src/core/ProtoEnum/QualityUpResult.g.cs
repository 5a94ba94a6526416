namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"QualityUpResult")]
  public enum QualityUpResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_SUCCESS", Value=1)]
    QUALITY_UP_SUCCESS = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_FAILED", Value=2)]
    QUALITY_UP_FAILED = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_NOT_LOGIN", Value=3)]
    QUALITY_UP_NOT_LOGIN = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_NOT_ENOUGH_LEVEL", Value=4)]
    QUALITY_UP_NOT_ENOUGH_LEVEL = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_NOT_ENOUGH_GOLD", Value=5)]
    QUALITY_UP_NOT_ENOUGH_GOLD = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_NOT_ENOUGH_SPAR", Value=6)]
    QUALITY_UP_NOT_ENOUGH_SPAR = 6,
            
    [ProtoBuf.ProtoEnum(Name=@"QUALITY_UP_FULL_QUALITY", Value=7)]
    QUALITY_UP_FULL_QUALITY = 7
  }
  
}

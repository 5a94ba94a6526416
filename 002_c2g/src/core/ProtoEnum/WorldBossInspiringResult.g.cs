namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"WorldBossInspiringResult")]
  public enum WorldBossInspiringResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"WBI_NONE", Value=0)]
    WBI_NONE = 0,
            
    [ProtoBuf.ProtoEnum(Name=@"WBI_SUCCESS", Value=1)]
    WBI_SUCCESS = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"WBI_FAILED", Value=2)]
    WBI_FAILED = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"WBI_NOT_LOGIN", Value=3)]
    WBI_NOT_LOGIN = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"WBI_NOT_ENOUGH_CRYSTAL", Value=4)]
    WBI_NOT_ENOUGH_CRYSTAL = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"WBI_NO_ALIVE_BOSS", Value=5)]
    WBI_NO_ALIVE_BOSS = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"WBI_FIGHT_NOT_START", Value=6)]
    WBI_FIGHT_NOT_START = 6
  }
  
}

namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"StoreBuyResult")]
  public enum StoreBuyResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"SSB_None", Value=0)]
    SSB_None = 0,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_SUCCESS", Value=1)]
    SSB_SUCCESS = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_PLAYER_NOT_LOGIN", Value=2)]
    SSB_PLAYER_NOT_LOGIN = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_NOT_ENOUGH_MONEY", Value=3)]
    SSB_NOT_ENOUGH_MONEY = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_GOODS_SOLDOUT", Value=4)]
    SSB_GOODS_SOLDOUT = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_FOUND_GOODS", Value=5)]
    SSB_REFDATA_NOT_FOUND_GOODS = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_SUPPORTED_MONEY", Value=6)]
    SSB_REFDATA_NOT_SUPPORTED_MONEY = 6,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_SUPPORTED_GOODS", Value=7)]
    SSB_REFDATA_NOT_SUPPORTED_GOODS = 7,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_FOUND_GOODS_ITEM", Value=8)]
    SSB_REFDATA_NOT_FOUND_GOODS_ITEM = 8,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_CREATE_ITEM_FAILED", Value=9)]
    SSB_CREATE_ITEM_FAILED = 9,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_ERROR_STORETYPE", Value=10)]
    SSB_ERROR_STORETYPE = 10,
            
    [ProtoBuf.ProtoEnum(Name=@"SSB_BUY_TIMES_LIMIT", Value=11)]
    SSB_BUY_TIMES_LIMIT = 11
  }
  
}

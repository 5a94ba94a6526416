namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"SettingResult")]
  public enum SettingResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"ERR_SUCCESS_SETTING", Value=0)]
    ERR_SUCCESS_SETTING = 0,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_UNKNWON_SETTING", Value=1)]
    ERR_UNKNWON_SETTING = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_SERIALNUMBER_WRONG", Value=2)]
    ERR_SERIALNUMBER_WRONG = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_FETCHED", Value=3)]
    ERR_EXCHANGEGIFT_FETCHED = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_INACTIVITY", Value=4)]
    ERR_EXCHANGEGIFT_INACTIVITY = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_EXPIRE", Value=5)]
    ERR_EXCHANGEGIFT_EXPIRE = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_OUT", Value=6)]
    ERR_EXCHANGEGIFT_OUT = 6,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_INVALID_PARAM", Value=7)]
    ERR_INVALID_PARAM = 7,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_CRYSTAL_NOT_ENOUGH", Value=8)]
    ERR_CRYSTAL_NOT_ENOUGH = 8,
            
    [ProtoBuf.ProtoEnum(Name=@"ERR_NAME_EXIST", Value=9)]
    ERR_NAME_EXIST = 9
  }
  
}

namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"SettingType")]
  public enum SettingType
  {
    
    [ProtoBuf.ProtoEnum(Name=@"SETTING_NONE", Value=0)]
    SETTING_NONE = 0,
            
    [ProtoBuf.ProtoEnum(Name=@"PLAYER_ICON", Value=1)]
    PLAYER_ICON = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"PLAYER_NAME", Value=2)]
    PLAYER_NAME = 2
  }
  
}

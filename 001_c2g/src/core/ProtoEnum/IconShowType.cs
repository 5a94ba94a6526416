/*
 * Protobuf enum of three icon display modes, numbered 1 to 3; default(IconShowType), 0, names none
 * of them.
 */
namespace core.ProtoEnum
{
	
	using global::System;
	using global::ProtoBuf;
	
	[global::ProtoBuf.ProtoContract(Name=@"IconShowType")]
    public enum IconShowType
    {
			
		[global::ProtoBuf.ProtoEnum(Name=@"SILENT", Value=1)]
		SILENT = 1,
				
		[global::ProtoBuf.ProtoEnum(Name=@"FALSH", Value=2)]
		FALSH = 2,
				
		[global::ProtoBuf.ProtoEnum(Name=@"HIDE", Value=3)]
		HIDE = 3
	}
	
}

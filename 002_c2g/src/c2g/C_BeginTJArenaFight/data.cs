/*
 * Holds one optional 64-bit defenderCid under protobuf field number 1. Unknown incoming fields are
 * kept in the extension object.
 */
namespace c2g.C_BeginTJArenaFight
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _defenderCid = default(long);
		/// <summary>
		/// Plain varint encoding: 300 takes two bytes, a negative id such as -1 takes ten, and 0 is
		/// left out because it equals the default.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long defenderCid
		{
			get { return _defenderCid; }
			set { _defenderCid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

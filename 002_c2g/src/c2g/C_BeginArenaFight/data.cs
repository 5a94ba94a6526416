/*
 * Carries a single optional 64-bit id, defenderCid, as a protobuf message under field number 1.
 */
namespace c2g.C_BeginArenaFight
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _defenderCid = default(long);
		/// <summary>
		/// The field is optional and its default is 0, so a value of 0 is not written, and a reader
		/// gets 0 back from this default.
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

/*
 * Carries two ints, mineId and tower, as varint fields 1 and 2 of a message named data; callers
 * set both and pass the object to protobuf-net.
 */
namespace c2g.C_GuildTD_Send_HelpInfo
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Each field is dropped from the output when it is 0, so mineId 0 with tower 5 yields only
		/// field 2, and the reader leaves mineId at 0.
		/// </summary>
		private int _mineId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mineId
		{
			get { return _mineId; }
			set { _mineId = value; }
		}
		private int _tower = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tower
		{
			get { return _tower; }
			set { _tower = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

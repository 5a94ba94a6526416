/*
 * Holds a ladder season's number, an int state and a long endTime as a protobuf-net message; all
 * three are optional and sent only when not zero.
 */
namespace core.LadderSeason
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _season = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int season
		{
			get { return _season; }
			set { _season = value; }
		}
		
		/// <summary>
		/// state is a plain int, not an enum, so any value read from the wire is kept as it
		/// arrives, with no range check here.
		/// </summary>
		private int _state = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		
		/// <summary>
		/// endTime is a long encoded as a varint, so values up to 2^63-1 fit. A value of 300 takes
		/// the two bytes 0xAC 0x02 after the tag 0x18, and a negative value takes ten bytes.
		/// </summary>
		private long _endTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

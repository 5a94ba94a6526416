/*
 * Describes one gem as six optional fields with zero defaults. A fresh instance serializes to zero
 * bytes, and a field left at zero reads back the same as one never sent.
 */
namespace core.GemInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A long varint with a zero default. Zero is never written.
		/// </summary>
		private long _gemSid = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gemSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long gemSid
		{
			get { return _gemSid; }
			set { _gemSid = value; }
		}
		
		private long _cid = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		private int _gemRefID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gemRefID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemRefID
		{
			get { return _gemRefID; }
			set { _gemRefID = value; }
		}
		
		/// <summary>
		/// A zero cardSid is omitted, so a reader sees 0 whether the sender set 0 or left it out.
		/// </summary>
		private long _cardSid = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		
		/// <summary>
		/// Because zero is the skipped default, an index of 0 and an absent index both read back as
		/// 0.
		/// </summary>
		private int _equipIndex = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int equipIndex
		{
			get { return _equipIndex; }
			set { _equipIndex = value; }
		}
		
		/// <summary>
		/// Positive values cost one byte per seven bits after the tag. For example, 300 takes two
		/// bytes.
		/// </summary>
		private int _exp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// Keeps unknown fields from a read so a later write sends them back.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

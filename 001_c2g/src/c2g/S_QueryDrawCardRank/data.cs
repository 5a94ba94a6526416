/*
 * Returns a general result code, a list of activity rank entries, and the caller's own rank and
 * score through protobuf-net. ret is always written, while myRank and myScore are dropped when
 * zero and read back as zero.
 */
namespace c2g.S_QueryDrawCardRank
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _ret;
		/// <summary>
		/// Marked required, so it is sent on every write, even when it holds the enum's zero value;
		/// with TwosComplement the enum's number goes out as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.TDCActivityRankInfo.data> _ranks = new global::System.Collections.Generic.List<core.TDCActivityRankInfo.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDCActivityRankInfo.data> ranks
		{
			get { return _ranks; }
		}
		
		private int _myRank = default(int);
		/// <summary>
		/// A myRank of 0 is not written, so a reader sees 0 both when the value is 0 and when the
		/// sender left it unset; myScore works the same way under field 4.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}
		
		private int _myScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myScore
		{
			get { return _myScore; }
			set { _myScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

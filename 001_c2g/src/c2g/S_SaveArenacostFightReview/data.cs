/*
 * A protobuf-net message whose seven fields match the normal arena message in number, name, type
 * and format, so bytes written from one deserialize into the other field for field. Each field is
 * optional with a DefaultValue of zero or false, so default values are left off the wire and read
 * back as defaults when missing.
 */
namespace c2g.S_SaveArenacostFightReview
{
	/// <summary>
	/// Fields as the normal arena's twin has them; the result screen reads them alike.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// fightId is a long written as a plain varint; a value of 0 is skipped, so a reader cannot
		/// tell 0 from no id.
		/// </summary>
		private long _fightId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		/// <summary>
		/// False is the default and is not written; a true value costs two bytes, one for the tag
		/// and one for the payload.
		/// </summary>
		private bool _success = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		private int _addScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addScore
		{
			get { return _addScore; }
			set { _addScore = value; }
		}
		private int _addExp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addExp
		{
			get { return _addExp; }
			set { _addExp = value; }
		}
		private int _addGold = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"addGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addGold
		{
			get { return _addGold; }
			set { _addGold = value; }
		}
		/// <summary>
		/// Like the other ints, rank and gcScore are skipped at 0; a rank of 150 takes two varint
		/// bytes plus the one-byte tag.
		/// </summary>
		private int _rank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _gcScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gcScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gcScore
		{
			get { return _gcScore; }
			set { _gcScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

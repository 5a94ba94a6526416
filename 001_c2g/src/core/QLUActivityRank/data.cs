/*
 * Holds one row of a QLU activity ranking as a protobuf-net message: rank, a long cid, name, icon
 * and teamLv, all required and so always written.
 */
namespace core.QLUActivityRank
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _rank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		/// <summary>
		/// cid is a long, so ids past 2147483647 fit. As a varint, a value of 300 costs two bytes
		/// and the largest positive long costs nine.
		/// </summary>
		private long _cid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		/// <summary>
		/// _name has no initializer and no DefaultValue, so it is null on a new object until a
		/// value is set or read.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private int _teamLv;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamLv
		{
			get { return _teamLv; }
			set { _teamLv = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

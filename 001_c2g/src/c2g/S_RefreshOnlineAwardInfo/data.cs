/*
 * Holds the online-award refresh reply: the next award's ID and a remaining time, each a plain
 * varint int, plus a store for fields this class does not define. Code only sets these properties
 * and reads them back; nothing here computes a value.
 */
namespace c2g.S_RefreshOnlineAwardInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Starts at 0 and DefaultValue is 0, so an ID of 0 is not written and a message without
		/// tag 1 reads back as 0.
		/// </summary>
		private int _nextAwardID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nextAwardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextAwardID
		{
			get { return _nextAwardID; }
			set { _nextAwardID = value; }
		}
		
		private int _remainTime = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		/// <summary>
		/// Keeps unknown fields so they survive a decode and re-encode; it stays null until
		/// requested with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

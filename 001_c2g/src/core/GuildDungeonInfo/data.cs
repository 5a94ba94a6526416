/*
 * Describes one guild dungeon state as six optional numbers: a ref id, progress, kill and attempt
 * counts, today's refresh count and a long expire time. All default to zero and are left out of
 * the output at that value.
 */
namespace core.GuildDungeonInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A zero refId is omitted, so a reader that gets no field 1 keeps 0.
		/// </summary>
		private int _refId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		/// <summary>
		/// progress, killBossTimes and attempts are independent ints. Nothing here bounds one by
		/// another.
		/// </summary>
		private int _progress = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private int _killBossTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killBossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killBossTimes
		{
			get { return _killBossTimes; }
			set { _killBossTimes = value; }
		}
		private int _attempts = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attempts
		{
			get { return _attempts; }
			set { _attempts = value; }
		}
		/// <summary>
		/// Zero is not written, so a record with no refreshes today sends no field 5 at all.
		/// </summary>
		private int _todayRefreshTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"todayRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int todayRefreshTimes
		{
			get { return _todayRefreshTimes; }
			set { _todayRefreshTimes = value; }
		}
		/// <summary>
		/// The only long here, encoded as a varint. A value around 2^31 takes five bytes after the
		/// tag, and 0 is skipped.
		/// </summary>
		private long _expireTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long expireTime
		{
			get { return _expireTime; }
			set { _expireTime = value; }
		}
		/// <summary>
		/// Unknown fields from a read are held here and written back on the next serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Carries the state of one guild level: its id, progress, a state code, a due time, the member
 * challenging it and its mobs. The scalars are optional with zero defaults, so any zero is left
 * off the wire and decodes as 0. The challenger starts null and the mob list starts empty, and
 * each is filled only from tags that are present.
 */
namespace c2g.S_UpdateGuildLevel
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _levelId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelId
		{
			get { return _levelId; }
			set { _levelId = value; }
		}
		private int _progress = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private int _state = default(int);
		/// <summary>
		/// state is a plain int rather than an enum, so reading accepts any number the sender
		/// writes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private long _dueTime = default(long);
		/// <summary>
		/// As a long varint, dueTime keeps values beyond the int range, and negative values take
		/// ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long dueTime
		{
			get { return _dueTime; }
			set { _dueTime = value; }
		}
		private core.GuildMemberInfo.data _challenger = null;
		/// <summary>
		/// The nested member info at tag 5 is written length-prefixed and stays null when not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"challenger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuildMemberInfo.data challenger
		{
			get { return _challenger; }
			set { _challenger = value; }
		}
		private readonly global::System.Collections.Generic.List<core.GuildLevelMob.data> _mobs = new global::System.Collections.Generic.List<core.GuildLevelMob.data>();
		/// <summary>
		/// The mob list at tag 6 is getter-only, so callers fill it with Add, and repeated reads
		/// append.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"mobs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildLevelMob.data> mobs
		{
			get { return _mobs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

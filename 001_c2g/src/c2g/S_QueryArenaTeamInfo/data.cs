/*
 * Bundles a success flag, the ids cId and teamIndex, several lists (rank entries, cards,
 * equipment, camp numbers) and an optional nested team message for protobuf-net. Scalar fields at
 * their default value are skipped on write and come back as that default, so a false success and a
 * missing one can't be told apart.
 */
namespace c2g.S_QueryArenaTeamInfo
{
	
	/// <summary>
	/// Fields 1 to 7 as the older protocol's serializer writes them; teamInfo, the whole team as another player's team screens read it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private bool _success = default(bool);
		/// <summary>
		/// With IsRequired false and a DefaultValue of false, protobuf-net writes success only when
		/// it is true.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		
		private long _cId = default(long);
		/// <summary>
		/// TwosComplement means a plain varint: the value 5 takes one byte, while a negative value
		/// such as -1 takes ten.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cId
		{
			get { return _cId; }
			set { _cId = value; }
		}
		
		private int _teamIndex = default(int);
		/// <summary>
		/// A teamIndex of 0 is never sent, and the reader leaves the field at 0, so 0 and unset
		/// look the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamIndex
		{
			get { return _teamIndex; }
			set { _teamIndex = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _arenaInfo = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"arenaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> arenaInfo
		{
			get { return _arenaInfo; }
		}
		
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _cards = new global::System.Collections.Generic.List<core.CardInfo.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> cards
		{
			get { return _cards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _equipList = new global::System.Collections.Generic.List<core.EquipInfo.data>();
		[global::ProtoBuf.ProtoMember(6, Name=@"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EquipInfo.data> equipList
		{
			get { return _equipList; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _campList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The ints are written unpacked, one key byte 0x38 (field 7, wire type 0) plus its varint
		/// per element, because IsPacked is not set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"campList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> campList
		{
			get { return _campList; }
		}
		
		/// <summary>
		/// This is null by default and left out of the output when null; a reader that sees no
		/// field 8 leaves it null, so consumers must check it before use.
		/// </summary>
		private core.CardTeamInfo.data _teamInfo = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.CardTeamInfo.data teamInfo
		{
			get { return _teamInfo; }
			set { _teamInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Bundles the data for a ladder arena fight as a protobuf-net message built from repeated nested
 * records, a repeated int list, one optional level and one optional nested record. The lists are
 * created with the object and have no setters, so protobuf-net adds decoded items to the existing
 * lists rather than replacing them.
 */
namespace core.LadderArenaFightInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each team is written as its own length-delimited field 1 entry; reading into an instance
		/// that already holds teams appends to them, so clear the list before reusing an instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.data> _teamList = new global::System.Collections.Generic.List<core.LadderArenaTeam.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"teamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.LadderArenaTeam.data> teamList
		{
			get { return _teamList; }
		}
		
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _cardList = new global::System.Collections.Generic.List<core.CardInfo.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"cardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> cardList
		{
			get { return _cardList; }
		}
		
		private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _equipList = new global::System.Collections.Generic.List<core.EquipInfo.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EquipInfo.data> equipList
		{
			get { return _equipList; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _campList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Without IsPacked, each camp number gets its own tag, so campList [1, 2] is written as 20
		/// 01 20 02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"campList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> campList
		{
			get { return _campList; }
		}
		
		private int _guildPVPLv = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildPVPLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildPVPLv
		{
			get { return _guildPVPLv; }
			set { _guildPVPLv = value; }
		}
		
		private core.GuardianInfo.data _guardianInfo = null;
		/// <summary>
		/// guardianInfo starts null and is not written while null; a reader that finds field 6
		/// creates a GuardianInfo record, so callers must check for null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuardianInfo.data guardianInfo
		{
			get { return _guardianInfo; }
			set { _guardianInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

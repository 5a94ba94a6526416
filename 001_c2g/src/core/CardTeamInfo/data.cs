/*
 * Gathers a team view for protobuf-net: a list of CampType values, an optional PlayerRankInfo
 * record, guildPVPLv, an optional GuardianInfo record, and lists of CardInfo, GuardianInfo
 * (equipPetList), CheerCard and EquipInfo records under tags 1 to 8. Serializing this object walks
 * each nested record and list item in turn and writes each record as a length-prefixed
 * sub-message. No member is required, so a new instance serializes to nothing.
 */
namespace core.CardTeamInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private readonly global::System.Collections.Generic.List<CampType> _campList = new global::System.Collections.Generic.List<CampType>();
		[global::ProtoBuf.ProtoMember(1, Name=@"campList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CampType> campList
		{
			get { return _campList; }
		}
		
		private core.PlayerRankInfo.data _playerInfo = null;
		/// <summary>
		/// Null by default and written only when set. After a read it stays null if the message had
		/// no tag 2, so callers must check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.PlayerRankInfo.data playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		
		private int _guildPVPLv = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildPVPLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildPVPLv
		{
			get { return _guildPVPLv; }
			set { _guildPVPLv = value; }
		}
		
		private core.GuardianInfo.data _guardianInfo = null;
		/// <summary>
		/// The same GuardianInfo.data type is used here as a single record and again in
		/// equipPetList under tag 6. A guardian held in both places is written twice, once under
		/// each tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuardianInfo.data guardianInfo
		{
			get { return _guardianInfo; }
			set { _guardianInfo = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _cards = new global::System.Collections.Generic.List<core.CardInfo.data>();
		/// <summary>
		/// Each CardInfo.data carries its own breakInfos list, so decoding one team fills lists
		/// nested two levels deep. All of these lists are getter-only and only grow as items are
		/// read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> cards
		{
			get { return _cards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.GuardianInfo.data> _equipPetList = new global::System.Collections.Generic.List<core.GuardianInfo.data>();
		[global::ProtoBuf.ProtoMember(6, Name=@"equipPetList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuardianInfo.data> equipPetList
		{
			get { return _equipPetList; }
		}
		
		private readonly global::System.Collections.Generic.List<core.CheerCard.data> _cheers = new global::System.Collections.Generic.List<core.CheerCard.data>();
		[global::ProtoBuf.ProtoMember(7, Name=@"cheers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CheerCard.data> cheers
		{
			get { return _cheers; }
		}
		
		private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _equipList = new global::System.Collections.Generic.List<core.EquipInfo.data>();
		[global::ProtoBuf.ProtoMember(8, Name=@"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EquipInfo.data> equipList
		{
			get { return _equipList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

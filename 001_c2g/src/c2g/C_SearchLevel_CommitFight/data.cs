/*
 * A protobuf-net message with three int scalars (palaceID, levelID, consumeEnergy) and three
 * repeated members: core.FightCheck.data entries, int teamMembers and core.SearchLevelInfo.mobInfo
 * entries. The scalars are set through their properties. The lists expose only getters, so they
 * are filled in place. Field numbers 1 to 6 fix the wire layout: reordering the properties does no
 * harm, but renumbering them breaks any peer built against the current numbers.
 */
namespace c2g.C_SearchLevel_CommitFight
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _palaceID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"palaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int palaceID
		{
			get { return _palaceID; }
			set { _palaceID = value; }
		}
		
		private int _levelID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelID
		{
			get { return _levelID; }
			set { _levelID = value; }
		}
		
		/// <summary>
		/// A consumeEnergy of 0 equals the declared default and is left off the wire, so the
		/// receiver reads 0 both for an explicit zero and for an absent field.
		/// </summary>
		private int _consumeEnergy = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int consumeEnergy
		{
			get { return _consumeEnergy; }
			set { _consumeEnergy = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightCheck.data> checks
		{
			get { return _checks; }
		}
		
		/// <summary>
		/// This list is not marked IsPacked, so each id is written with its own field-5 key. Three
		/// small values such as 11, 12 and 13 take two bytes each, six in all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _teamMembers = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> teamMembers
		{
			get { return _teamMembers; }
		}
		
		private readonly global::System.Collections.Generic.List<core.SearchLevelInfo.mobInfo> _mobs = new global::System.Collections.Generic.List<core.SearchLevelInfo.mobInfo>();
		[global::ProtoBuf.ProtoMember(6, Name=@"mobs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.SearchLevelInfo.mobInfo> mobs
		{
			get { return _mobs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

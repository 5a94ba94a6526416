/*
 * Carries a nested endless-level record and two lists of long ids, battleTeam and reserveTeam,
 * using auto-properties rather than backing fields. Any field number not declared here is kept in
 * the extension object on read rather than decoded.
 */
namespace c2g.S_QueryEndlessInfo
{
	/// <summary>
	/// Fields as the older serializer writes them (their cards, field 4, are read by nothing and left out).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// info stays null unless it is set or read, and a null info is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.EndlessLevelInfo.data info { get; set; }
		/// <summary>
		/// The longs are written as TwosComplement varints with one key per id; each list is
		/// created with the object and only filled, never replaced.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"battleTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> battleTeam { get; } = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(3, Name=@"reserveTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> reserveTeam { get; } = new global::System.Collections.Generic.List<long>();
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

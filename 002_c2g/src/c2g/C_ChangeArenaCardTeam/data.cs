/*
 * Carries one repeated list of 64-bit ids as protobuf field 1.
 */
namespace c2g.C_ChangeArenaCardTeam
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private readonly global::System.Collections.Generic.List<long> _teamMembers = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// The list is created with the object and is only appended to on read. Order and
		/// duplicates are kept as given, and no size limit is enforced here.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> teamMembers
		{
			get { return _teamMembers; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

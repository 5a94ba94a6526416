/*
 * Carries two ints, sid and inviteCid, as varint fields 1 and 2 of a message named data; callers
 * set both before serializing.
 */
namespace c2g.C_IA_AgreeInvite
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Both fields default to 0 and are omitted at that value, so a receiver cannot tell 0 from
		/// a field that was never set.
		/// </summary>
		private int _sid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		private int _inviteCid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviteCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int inviteCid
		{
			get { return _inviteCid; }
			set { _inviteCid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

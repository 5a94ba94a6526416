/*
 * Holds prizeSId and success as protobuf fields 1 and 2. protobuf-net fills the backing fields on
 * read and takes them on write, and the extension object keeps any fields whose numbers are not
 * declared here.
 */
namespace c2g.S_PickUpAchievePrize
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _prizeSId = default(long);
		/// <summary>
		/// DefaultValue marks 0 as the default, so a prizeSId of 0 is left off the wire, and a
		/// message without field 1 reads back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prizeSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long prizeSId
		{
			get { return _prizeSId; }
			set { _prizeSId = value; }
		}
		
		private bool _success = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

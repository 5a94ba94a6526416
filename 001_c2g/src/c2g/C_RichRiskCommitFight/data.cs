/*
 * Request body reporting one fight outcome as an integer, sent as optional varint field 1 of
 * message data.
 */
namespace c2g.C_RichRiskCommitFight
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// This type does not define what each fightResult number means. 0 is the default and may
		/// be omitted on the wire, so the reader sees 0 for an unset value.
		/// </summary>
		private int _fightResult = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightResult
		{
			get { return _fightResult; }
			set { _fightResult = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

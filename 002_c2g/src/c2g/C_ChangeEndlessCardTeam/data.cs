/*
 * Carries two independent repeated lists of 64-bit ids at protobuf fields 1 and 2.
 */
namespace c2g.C_ChangeEndlessCardTeam
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private readonly global::System.Collections.Generic.List<long> _battleTeam = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// The list is read-only but mutable, so fill it with Add. Deserializing into an existing
		/// instance appends to whatever the list already holds.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"battleTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> battleTeam
		{
			get { return _battleTeam; }
		}
  
		private readonly global::System.Collections.Generic.List<long> _reserveTeam = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// Nothing here prevents an id from appearing in both lists.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"reserveTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> reserveTeam
		{
			get { return _reserveTeam; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

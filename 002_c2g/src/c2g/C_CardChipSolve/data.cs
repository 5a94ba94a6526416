/*
 * Carries two repeated integer lists as protobuf fields 1 and 2. The class does not check that the
 * lists have the same length, nor does it relate their entries.
 */
namespace c2g.C_CardChipSolve
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private readonly global::System.Collections.Generic.List<int> _chipIds = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The list is read-only and created here, so it is never null. protobuf-net appends
		/// decoded values to it, and because the field is not packed, each element is written with
		/// its own tag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"chipIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> chipIds
		{
			get { return _chipIds; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _chipCounts = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"chipCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> chipCounts
		{
			get { return _chipCounts; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

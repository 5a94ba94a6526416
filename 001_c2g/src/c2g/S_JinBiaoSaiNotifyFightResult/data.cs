/*
 * Pushes a single integer, gcScore, as tag 1 of a protobuf-net message.
 */
namespace c2g.S_JinBiaoSaiNotifyFightResult
{
	
	/// <summary>
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A score of 0 is not sent and reads back as 0. A positive value takes one varint byte per
		/// seven bits it needs.
		/// </summary>
		private int _gcScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gcScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gcScore
		{
			get { return _gcScore; }
			set { _gcScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

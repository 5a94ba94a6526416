/*
 * Request body for a dice roll, sent as optional fields 1 and 2 of message data. It carries a
 * boolean, useLuckyDice, and an integer, number.
 */
namespace c2g.C_RichRiskDice
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Bools use DataFormat.Default, which is the plain varint for true or false.
		/// </summary>
		private bool _useLuckyDice = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useLuckyDice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool useLuckyDice
		{
			get { return _useLuckyDice; }
			set { _useLuckyDice = value; }
		}
		
		/// <summary>
		/// In this type, number is set independently of useLuckyDice. They start at their defaults,
		/// false and 0, and a value equal to its default may be left off the wire.
		/// </summary>
		private int _number = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int number
		{
			get { return _number; }
			set { _number = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

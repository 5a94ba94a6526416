/*
 * Holds one optional integer, action, under field number 1. The class has only the implicit
 * parameterless constructor, which protobuf-net uses to create instances.
 */
namespace c2g.C_BuyTokens
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{

		private int _action = default(int);
		/// <summary>
		/// The value 0 is left out on write and restored from the default on read.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Holds an activity's rankLimit and endTime as a two-field protobuf-net message. Both fields are
 * optional with default 0, so a reader that gets neither sees zeros.
 */
namespace core.RichRisk
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
	public class ActivityInfo : global::ProtoBuf.IExtensible
	{
		public ActivityInfo() {}
		
		private int _rankLimit = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankLimit
		{
			get { return _rankLimit; }
			set { _rankLimit = value; }
		}
		
		private long _endTime = default(long);
		/// <summary>
		/// The long is written as a two's-complement varint, so any non-negative value up to 2^63 -
		/// 1 fits. The message fixes no unit or epoch, and 0 is not sent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

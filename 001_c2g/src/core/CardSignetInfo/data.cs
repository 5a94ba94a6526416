/*
 * Carries cardSid, useSignetRefId and a repeated list of SignetIndexInfo.data for protobuf-net.
 * Both ints are optional and are omitted when zero; each slot is written as its own tag-3 nested
 * message.
 */
namespace core.CardSignetInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _cardSid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		
		private int _useSignetRefId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useSignetRefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useSignetRefId
		{
			get { return _useSignetRefId; }
			set { _useSignetRefId = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.SignetIndexInfo.data> _slots = new global::System.Collections.Generic.List<core.SignetIndexInfo.data>();
		/// <summary>
		/// Slots keep wire order because decoding appends. Merging a second message into the same
		/// instance adds its slots after the existing ones instead of replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.SignetIndexInfo.data> slots
		{
			get { return _slots; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

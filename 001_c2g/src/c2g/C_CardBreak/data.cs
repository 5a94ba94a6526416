/*
 * Sends an optional sid in field 1 with two repeated integer lists, cardIDs in field 2 and
 * equipIDs in field 3. The lists are not packed, so each id is written with its own key, and
 * either list may be empty.
 */
namespace c2g.C_CardBreak
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		/// <summary>
		/// Read-only and filled with Add; ids 7 and 9 go out as 0x10 0x07 0x10 0x09, and reading
		/// into a used instance appends to what is already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cardIDs = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"cardIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cardIDs
		{
			get { return _cardIDs; }
		}
		
		/// <summary>
		/// Field 3 uses key 0x18 per element; an empty list writes no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _equipIDs = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"equipIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> equipIDs
		{
			get { return _equipIDs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

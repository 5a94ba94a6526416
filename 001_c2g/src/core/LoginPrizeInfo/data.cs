/*
 * Carries login prize state as a protobuf-net message. The required ints id, sort, leftDays and
 * isPickedUp are always written, title is optional, and there are three int lists. Callers fill
 * and read prizeList, pickedUp and canPickUp through their getters, and nothing here ties the
 * contents of one list to another.
 */
namespace core.LoginPrizeInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private int _sort;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sort
		{
			get { return _sort; }
			set { _sort = value; }
		}
		
		/// <summary>
		/// title starts as the empty string and is not written while it equals that DefaultValue,
		/// so a reader cannot tell an unset title from an empty one.
		/// </summary>
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		/// <summary>
		/// Each int in these lists goes out as its own tagged varint, not packed. A list of 5 and 7
		/// costs four bytes, 0x20 0x05 0x20 0x07, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _prizeList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> prizeList
		{
			get { return _prizeList; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _pickedUp = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"pickedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> pickedUp
		{
			get { return _pickedUp; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _canPickUp = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"canPickUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> canPickUp
		{
			get { return _canPickUp; }
		}
		
		private int _leftDays;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"leftDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leftDays
		{
			get { return _leftDays; }
			set { _leftDays = value; }
		}
		
		/// <summary>
		/// isPickedUp is an int rather than a bool; because it is required, it is written even when
		/// 0.
		/// </summary>
		private int _isPickedUp;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isPickedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isPickedUp
		{
			get { return _isPickedUp; }
			set { _isPickedUp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

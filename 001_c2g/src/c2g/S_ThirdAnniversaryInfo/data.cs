/*
 * Carries one anniversary message as three protobuf contracts. The data class holds the highest
 * chapter number plus repeated prize, passed and HP entries, and the prize and passed classes are
 * the element types of two of its lists. protobuf-net builds each object through its parameterless
 * constructor. It then fills the scalar members through their setters and adds elements to the
 * get-only lists, so nothing has to be set up before reading. Every type keeps unknown fields in
 * its own extension object, so fields added by a newer sender survive a read.
 */
namespace c2g.S_ThirdAnniversaryInfo
{
	
	/// <summary>
	/// The anniversary's info (35/1): the highest chapter open, the prize of each level, the highest
	/// level passed in each chapter's difficulty and the team's HP (battle, then reserve places; -1
	/// whole). Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _maxGroup;
		/// <summary>
		/// Tag 1 is optional. protobuf-net skips a zero when writing, so a reader gets 0 both when
		/// the value is 0 and when the tag is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxGroup
		{
			get { return _maxGroup; }
			set { _maxGroup = value; }
		}
		
		/// <summary>
		/// The list is get-only and created with the object, so it is never null. The serializer
		/// adds each repeated element to it, and reading into an existing instance appends to what
		/// is already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<prize> _prizes = new global::System.Collections.Generic.List<prize>();
		[global::ProtoBuf.ProtoMember(2, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<prize> prizes
		{
			get { return _prizes; }
		}
		/// <summary>
		/// Follows the same pattern as prizes, written as an auto-property initializer. An empty
		/// list puts nothing on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"passed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<passed> passed { get; } = new global::System.Collections.Generic.List<passed>();
		/// <summary>
		/// The list is not packed, so each HP value has its own tag 4 followed by a plain varint. A
		/// negative entry such as -1 takes ten bytes, while small positive values take one or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"hpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> hpList { get; } = new global::System.Collections.Generic.List<int>();
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store for unknown fields, creating it only when createIfMissing is true.
		/// Until then extensionObject stays null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A level (RefLevel id) and its prize (RefReward id).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"prize")]
	public class prize : global::ProtoBuf.IExtensible
	{
		public prize() {}
		
		private int _levelId;
		/// <summary>
		/// Tags 1 and 2 fix the wire layout of a prize entry, and renumbering either one stops the
		/// two sides from reading each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelId
		{
			get { return _levelId; }
			set { _levelId = value; }
		}
		
		private int _prizeId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeId
		{
			get { return _prizeId; }
			set { _prizeId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The highest level passed in a chapter's difficulty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"passed")]
	public class passed : global::ProtoBuf.IExtensible
	{
		public passed() {}
		/// <summary>
		/// The three auto-properties sit at tags 1 to 3. Zero values are omitted when written and
		/// read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int group { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

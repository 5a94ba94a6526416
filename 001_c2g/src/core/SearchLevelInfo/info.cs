/*
 * Holds one search level's state as a protobuf-net message: six scalar fields, a list of int ids
 * and a rewardPos, each tagged with the field number that names it on the wire. Every scalar is
 * optional with a zero or false default, so protobuf-net writes a field only when its value
 * differs from that default. A reader that finds a field missing leaves the default in place.
 * Field numbers this class does not declare are kept in the extension object and written back out,
 * so extra data from another peer survives a read and re-write.
 */
namespace core.SearchLevelInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"info")]
	public class info : global::ProtoBuf.IExtensible
	{
		public info() {}
		
		/// <summary>
		/// Ints in this class use TwosComplement, the plain varint. For example, 300 takes two
		/// bytes, while a negative value such as -1 takes ten; negatives are costly but still
		/// round-trip.
		/// </summary>
		private int _levelPos = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelPos
		{
			get { return _levelPos; }
			set { _levelPos = value; }
		}
		
		private int _curEnergy = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curEnergy
		{
			get { return _curEnergy; }
			set { _curEnergy = value; }
		}
		
		private int _sumEnergy = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sumEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sumEnergy
		{
			get { return _sumEnergy; }
			set { _sumEnergy = value; }
		}
		
		private int _nowRefID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nowRefID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nowRefID
		{
			get { return _nowRefID; }
			set { _nowRefID = value; }
		}
		
		private int _lastRefID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastRefID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastRefID
		{
			get { return _lastRefID; }
			set { _lastRefID = value; }
		}
		
		private bool _isFlash = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isFlash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFlash
		{
			get { return _isFlash; }
			set { _isFlash = value; }
		}
		
		/// <summary>
		/// The list is get-only and created once, and protobuf-net fills it by adding items.
		/// Deserializing into an instance that already holds ids therefore appends rather than
		/// replaces, so clear it when reusing the object. It is not packed, so each id is written
		/// as its own field-7 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rewardIDs = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(7, Name=@"rewardIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardIDs
		{
			get { return _rewardIDs; }
		}
		
		private int _rewardPos = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardPos
		{
			get { return _rewardPos; }
			set { _rewardPos = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Carries one ladder arena team as a protobuf-net message: an int teamIndex plus two lists of
 * cardType messages, battleCards and reserveCards. The serializer reads and writes the public
 * properties by their ProtoMember numbers. Fields it does not recognise are kept in
 * extensionObject and written back out.
 */
namespace core.LadderArenaTeam
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A teamIndex of 0 equals the DefaultValue, so it is left off the wire, and a reader that
		/// finds no field 1 keeps 0. A value of 3 goes out as the two bytes 0x08 0x03.
		/// </summary>
		private int _teamIndex = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"teamIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamIndex
		{
			get { return _teamIndex; }
			set { _teamIndex = value; }
		}
		
		/// <summary>
		/// Only a getter is exposed, so callers and the deserializer both add to this one list.
		/// Reading into an existing object appends each incoming card after any already held rather
		/// than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.cardType> _battleCards = new global::System.Collections.Generic.List<core.LadderArenaTeam.cardType>();
		[global::ProtoBuf.ProtoMember(2, Name=@"battleCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.LadderArenaTeam.cardType> battleCards
		{
			get { return _battleCards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.cardType> _reserveCards = new global::System.Collections.Generic.List<core.LadderArenaTeam.cardType>();
		[global::ProtoBuf.ProtoMember(3, Name=@"reserveCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.LadderArenaTeam.cardType> reserveCards
		{
			get { return _reserveCards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Holds four counters about sending gifts to friends, all required integer auto-properties. The
 * class declares no constructor, so protobuf-net uses the parameterless one the compiler supplies.
 */
namespace c2g.S_UpdateFriendSendGiftInfo
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The member is required, so a count of zero is still written, and every message carries
		/// all of tags 1 to 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"todayTotalSend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int todayTotalSend { get; set; }

		/// <summary>
		/// Stored as a signed 32-bit varint, so values above int.MaxValue cannot be held.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lastSendTimeS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastSendTimeS { get; set; }

		/// <summary>
		/// Both receive counters at tags 3 and 4 follow the same required rule. Small counts such
		/// as 5 take one byte after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"receiveFriendship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int receiveFriendship { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"receiveActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int receiveActivity { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

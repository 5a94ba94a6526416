using System;
using CrystalNetClient;

/// <summary>
/// Builds the ChatListNotify request: fills chatType, opcode 0x02 and subcode 0x17 as the class name gives them.
/// </summary>
public class make_C0217_ChatListNotify : NetworkPacket
{
	public make_C0217_ChatListNotify()
	{
	}

	public static NetworkPacket Make(core.ProtoEnum.ChatType chatType)
	{
		c2g.C_ChatListNotify.data form = new c2g.C_ChatListNotify.data();
		form.chatType = chatType;
		NetworkPacket packet = new make_C0217_ChatListNotify();
		packet.Opcode = 0x02;
		packet.Subcode = 0x17;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ChatListNotify.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

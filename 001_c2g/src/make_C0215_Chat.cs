using System;
using CrystalNetClient;

/// <summary>
/// Builds the Chat request: fills chatType, content, toCId, toPlayerName, channel, opcode 0x02 and subcode 0x15 as the class name gives them.
/// </summary>
public class make_C0215_Chat : NetworkPacket
{
	public make_C0215_Chat()
	{
	}

	public static NetworkPacket Make(core.ProtoEnum.ChatType chatType, string content, long toCId, string toPlayerName, int channel)
	{
		c2g.C_Chat.data form = new c2g.C_Chat.data();
		form.chatType = chatType;
		form.content = content;
		form.toCId = toCId;
		form.toPlayerName = toPlayerName;
		form.channel = channel;
		NetworkPacket packet = new make_C0215_Chat();
		packet.Opcode = 0x02;
		packet.Subcode = 0x15;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_Chat.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

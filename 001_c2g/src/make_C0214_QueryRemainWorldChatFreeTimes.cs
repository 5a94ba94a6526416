using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryRemainWorldChatFreeTimes request: an empty form, opcode 0x02 and subcode 0x14 as the class name gives them.
/// </summary>
public class make_C0214_QueryRemainWorldChatFreeTimes : NetworkPacket
{
	public make_C0214_QueryRemainWorldChatFreeTimes()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryRemainWorldChatFreeTimes.data form = new c2g.C_QueryRemainWorldChatFreeTimes.data();
		NetworkPacket packet = new make_C0214_QueryRemainWorldChatFreeTimes();
		packet.Opcode = 0x02;
		packet.Subcode = 0x14;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryRemainWorldChatFreeTimes.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the SendLoginMessage request: an empty form, opcode 0x01 and subcode 0x06 as the class name gives them.
/// </summary>
public class make_C0106_SendLoginMessage : NetworkPacket
{
	public make_C0106_SendLoginMessage()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_SendLoginMessage.data form = new c2g.C_SendLoginMessage.data();
		NetworkPacket packet = new make_C0106_SendLoginMessage();
		packet.Opcode = 0x01;
		packet.Subcode = 0x06;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SendLoginMessage.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

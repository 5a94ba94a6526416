using System;
using CrystalNetClient;

/// <summary>
/// Builds the ReceiveGuildWelfare request: sets opcode 0x10 and subcode 0x5c as the class name gives them.
/// </summary>
public class make_C105c_ReceiveGuildWelfare : NetworkPacket
{
	public make_C105c_ReceiveGuildWelfare()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ReceiveGuildWelfare.data form = new c2g.C_ReceiveGuildWelfare.data();
		NetworkPacket packet = new make_C105c_ReceiveGuildWelfare();
		packet.Opcode = 0x10;
		packet.Subcode = 0x5c;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ReceiveGuildWelfare.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the Logout request: an empty form, opcode 0x01 and subcode 0x52 as the class name gives them.
/// </summary>
public class make_C0152_Logout : NetworkPacket
{
	public make_C0152_Logout()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_Logout.data form = new c2g.C_Logout.data();
		NetworkPacket packet = new make_C0152_Logout();
		packet.Opcode = 0x01;
		packet.Subcode = 0x52;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_Logout.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

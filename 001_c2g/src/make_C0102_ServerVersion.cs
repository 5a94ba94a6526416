using System;
using CrystalNetClient;

/// <summary>
/// Builds the ServerVersion request: an empty form, opcode 0x01 and subcode 0x02 as the class name gives them.
/// </summary>
public class make_C0102_ServerVersion : NetworkPacket
{
	public make_C0102_ServerVersion()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ServerVersion.data form = new c2g.C_ServerVersion.data();
		NetworkPacket packet = new make_C0102_ServerVersion();
		packet.Opcode = 0x01;
		packet.Subcode = 0x02;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ServerVersion.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

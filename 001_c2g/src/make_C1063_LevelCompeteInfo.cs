using System;
using CrystalNetClient;

/// <summary>
/// Builds the LevelCompeteInfo request (no fields): opcode 0x10 and subcode 0x63 as the class name gives them.
/// </summary>
public class make_C1063_LevelCompeteInfo : NetworkPacket
{
	public static NetworkPacket Make()
	{
		c2g.C_LevelCompeteInfo.data form = new c2g.C_LevelCompeteInfo.data();
		NetworkPacket packet = new make_C1063_LevelCompeteInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x63;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LevelCompeteInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

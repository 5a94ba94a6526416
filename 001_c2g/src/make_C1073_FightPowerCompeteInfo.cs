using System;
using CrystalNetClient;

/// <summary>
/// Builds the FightPowerCompeteInfo request (no fields): opcode 0x10 and subcode 0x73 as the class name gives them.
/// </summary>
public class make_C1073_FightPowerCompeteInfo : NetworkPacket
{
	public static NetworkPacket Make()
	{
		c2g.C_FightPowerCompeteInfo.data form = new c2g.C_FightPowerCompeteInfo.data();
		NetworkPacket packet = new make_C1073_FightPowerCompeteInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x73;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FightPowerCompeteInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

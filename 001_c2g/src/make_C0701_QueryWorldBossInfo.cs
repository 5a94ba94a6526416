using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryWorldBossInfo request: an empty form, opcode 0x07 and subcode 0x01 as the class name gives them.
/// </summary>
public class make_C0701_QueryWorldBossInfo : NetworkPacket
{
	public make_C0701_QueryWorldBossInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryWorldBossInfo.data form = new c2g.C_QueryWorldBossInfo.data();
		NetworkPacket packet = new make_C0701_QueryWorldBossInfo();
		packet.Opcode = 0x07;
		packet.Subcode = 0x01;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryWorldBossInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

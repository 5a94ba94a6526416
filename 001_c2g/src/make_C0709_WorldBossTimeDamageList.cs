using System;
using CrystalNetClient;

/// <summary>
/// Builds the WorldBossTimeDamageList request: an empty form, opcode 0x07 and subcode 0x09 as the class name gives them.
/// </summary>
public class make_C0709_WorldBossTimeDamageList : NetworkPacket
{
	public make_C0709_WorldBossTimeDamageList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_WorldBossTimeDamageList.data form = new c2g.C_WorldBossTimeDamageList.data();
		NetworkPacket packet = new make_C0709_WorldBossTimeDamageList();
		packet.Opcode = 0x07;
		packet.Subcode = 0x09;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_WorldBossTimeDamageList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

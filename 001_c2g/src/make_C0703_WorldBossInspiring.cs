using System;
using CrystalNetClient;

/// <summary>
/// Builds the WorldBossInspiring request: an empty form, opcode 0x07 and subcode 0x03 as the class name gives them.
/// </summary>
public class make_C0703_WorldBossInspiring : NetworkPacket
{
	public make_C0703_WorldBossInspiring()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_WorldBossInspiring.data form = new c2g.C_WorldBossInspiring.data();
		NetworkPacket packet = new make_C0703_WorldBossInspiring();
		packet.Opcode = 0x07;
		packet.Subcode = 0x03;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_WorldBossInspiring.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

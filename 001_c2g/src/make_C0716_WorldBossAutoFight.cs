using System;
using CrystalNetClient;

/// <summary>
/// Builds the WorldBossAutoFight request: fills enable, opcode 0x07 and subcode 0x16 as the class name gives them.
/// </summary>
public class make_C0716_WorldBossAutoFight : NetworkPacket
{
	public make_C0716_WorldBossAutoFight()
	{
	}

	public static NetworkPacket Make(bool enable)
	{
		c2g.C_WorldBossAutoFight.data form = new c2g.C_WorldBossAutoFight.data();
		form.enable = enable;
		NetworkPacket packet = new make_C0716_WorldBossAutoFight();
		packet.Opcode = 0x07;
		packet.Subcode = 0x16;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_WorldBossAutoFight.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

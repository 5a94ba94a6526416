using System;
using CrystalNetClient;

/// <summary>
/// Builds the FightWorldBoss request: an empty form, opcode 0x07 and subcode 0x02 as the class name gives them.
/// </summary>
public class make_C0702_FightWorldBoss : NetworkPacket
{
	public make_C0702_FightWorldBoss()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_FightWorldBoss.data form = new c2g.C_FightWorldBoss.data();
		NetworkPacket packet = new make_C0702_FightWorldBoss();
		packet.Opcode = 0x07;
		packet.Subcode = 0x02;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FightWorldBoss.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the WorldBossDamageList request: an empty form, opcode 0x07 and subcode 0x08 as the class name gives them.
/// </summary>
public class make_C0708_WorldBossDamageList : NetworkPacket
{
	public make_C0708_WorldBossDamageList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_WorldBossDamageList.data form = new c2g.C_WorldBossDamageList.data();
		NetworkPacket packet = new make_C0708_WorldBossDamageList();
		packet.Opcode = 0x07;
		packet.Subcode = 0x08;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_WorldBossDamageList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

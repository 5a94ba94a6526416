using System;
using CrystalNetClient;

/// <summary>
/// Builds the RestartGuildDungeon request: fills dungeonId, opcode 0x10 and subcode 0xb0 as the class name gives them.
/// </summary>
public class make_C10b0_RestartGuildDungeon : NetworkPacket
{
	public make_C10b0_RestartGuildDungeon()
	{
	}

	public static NetworkPacket Make(int dungeonId)
	{
		c2g.C_RestartGuildDungeon.data form = new c2g.C_RestartGuildDungeon.data();
		form.dungeonId = dungeonId;
		NetworkPacket packet = new make_C10b0_RestartGuildDungeon();
		packet.Opcode = 0x10;
		packet.Subcode = 0xb0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_RestartGuildDungeon.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

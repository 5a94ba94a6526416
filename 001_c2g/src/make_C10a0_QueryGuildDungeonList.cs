using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildDungeonList request: sets opcode 0x10 and subcode 0xa0 as the class name gives them.
/// </summary>
public class make_C10a0_QueryGuildDungeonList : NetworkPacket
{
	public make_C10a0_QueryGuildDungeonList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildDungeonList.data form = new c2g.C_QueryGuildDungeonList.data();
		NetworkPacket packet = new make_C10a0_QueryGuildDungeonList();
		packet.Opcode = 0x10;
		packet.Subcode = 0xa0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildDungeonList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

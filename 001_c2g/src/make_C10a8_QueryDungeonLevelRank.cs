using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryDungeonLevelRank request: fills levelId, opcode 0x10 and subcode 0xa8 as the class name gives them.
/// </summary>
public class make_C10a8_QueryDungeonLevelRank : NetworkPacket
{
	public make_C10a8_QueryDungeonLevelRank()
	{
	}

	public static NetworkPacket Make(int levelId)
	{
		c2g.C_QueryDungeonLevelRank.data form = new c2g.C_QueryDungeonLevelRank.data();
		form.levelId = levelId;
		NetworkPacket packet = new make_C10a8_QueryDungeonLevelRank();
		packet.Opcode = 0x10;
		packet.Subcode = 0xa8;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryDungeonLevelRank.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

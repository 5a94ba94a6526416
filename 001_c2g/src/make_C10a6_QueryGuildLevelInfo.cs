using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildLevelInfo request: fills levelId, opcode 0x10 and subcode 0xa6 as the class name gives them.
/// </summary>
public class make_C10a6_QueryGuildLevelInfo : NetworkPacket
{
	public make_C10a6_QueryGuildLevelInfo()
	{
	}

	public static NetworkPacket Make(int levelId)
	{
		c2g.C_QueryGuildLevelInfo.data form = new c2g.C_QueryGuildLevelInfo.data();
		form.levelId = levelId;
		NetworkPacket packet = new make_C10a6_QueryGuildLevelInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0xa6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildLevelInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

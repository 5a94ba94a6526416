using System;
using CrystalNetClient;

/// <summary>
/// Builds the ExitGuildLevel request: fills levelId, opcode 0x10 and subcode 0xb2 as the class name gives them.
/// </summary>
public class make_C10b2_ExitGuildLevel : NetworkPacket
{
	public make_C10b2_ExitGuildLevel()
	{
	}

	public static NetworkPacket Make(int levelId)
	{
		c2g.C_ExitGuildLevel.data form = new c2g.C_ExitGuildLevel.data();
		form.levelId = levelId;
		NetworkPacket packet = new make_C10b2_ExitGuildLevel();
		packet.Opcode = 0x10;
		packet.Subcode = 0xb2;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ExitGuildLevel.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the EnterGuildLevel request: fills levelId, opcode 0x10 and subcode 0xb1 as the class name gives them.
/// </summary>
public class make_C10b1_EnterGuildLevel : NetworkPacket
{
	public make_C10b1_EnterGuildLevel()
	{
	}

	public static NetworkPacket Make(int levelId)
	{
		c2g.C_EnterGuildLevel.data form = new c2g.C_EnterGuildLevel.data();
		form.levelId = levelId;
		NetworkPacket packet = new make_C10b1_EnterGuildLevel();
		packet.Opcode = 0x10;
		packet.Subcode = 0xb1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_EnterGuildLevel.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the ChgGuildIcon request: fills iconID, opcode 0x10 and subcode 0x27 as the class name gives them.
/// </summary>
public class make_C1027_ChgGuildIcon : NetworkPacket
{
	public make_C1027_ChgGuildIcon()
	{
	}

	public static NetworkPacket Make(int iconID)
	{
		c2g.C_ChgGuildIcon.data form = new c2g.C_ChgGuildIcon.data();
		form.iconID = iconID;
		NetworkPacket packet = new make_C1027_ChgGuildIcon();
		packet.Opcode = 0x10;
		packet.Subcode = 0x27;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ChgGuildIcon.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

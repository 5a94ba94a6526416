using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_Send_HelpInfo request: fills mineId, tower, opcode 0x12 and subcode 0x40 as the class name gives them.
/// </summary>
public class make_C1240_STD_Send_HelpInfo : NetworkPacket
{
	public make_C1240_STD_Send_HelpInfo()
	{
	}

	public static NetworkPacket Make(int mineId, int tower)
	{
		c2g.C_STD_Send_HelpInfo.data form = new c2g.C_STD_Send_HelpInfo.data();
		form.mineId = mineId;
		form.tower = tower;
		NetworkPacket packet = new make_C1240_STD_Send_HelpInfo();
		packet.Opcode = 0x12;
		packet.Subcode = 0x40;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_Send_HelpInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

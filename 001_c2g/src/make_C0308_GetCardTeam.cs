using System;
using CrystalNetClient;

/// <summary>
/// Builds the GetCardTeam request: fills teamType, opcode 0x03 and subcode 0x08 as the class name gives them.
/// </summary>
public class make_C0308_GetCardTeam : NetworkPacket
{
	public make_C0308_GetCardTeam()
	{
	}

	public static NetworkPacket Make(int teamType)
	{
		c2g.C_GetCardTeam.data form = new c2g.C_GetCardTeam.data();
		form.teamType = teamType;
		NetworkPacket packet = new make_C0308_GetCardTeam();
		packet.Opcode = 0x03;
		packet.Subcode = 0x08;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GetCardTeam.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

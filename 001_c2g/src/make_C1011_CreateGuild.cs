using System;
using CrystalNetClient;

/// <summary>
/// Builds the CreateGuild request: fills name, icon, opcode 0x10 and subcode 0x11 as the class name gives them.
/// </summary>
public class make_C1011_CreateGuild : NetworkPacket
{
	public make_C1011_CreateGuild()
	{
	}

	public static NetworkPacket Make(string name, int icon)
	{
		c2g.C_CreateGuild.data form = new c2g.C_CreateGuild.data();
		form.name = name;
		form.icon = icon;
		NetworkPacket packet = new make_C1011_CreateGuild();
		packet.Opcode = 0x10;
		packet.Subcode = 0x11;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CreateGuild.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the ChgGuildName request: fills name, opcode 0x10 and subcode 0x3c as the class name gives them.
/// </summary>
public class make_C103C_ChgGuildName : NetworkPacket
{
	public make_C103C_ChgGuildName()
	{
	}

	public static NetworkPacket Make(string name)
	{
		c2g.C_ChgGuildName.data form = new c2g.C_ChgGuildName.data();
		form.name = name;
		NetworkPacket packet = new make_C103C_ChgGuildName();
		packet.Opcode = 0x10;
		packet.Subcode = 0x3c;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ChgGuildName.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the ChgGuildDesc request: fills desc, opcode 0x10 and subcode 0x26 as the class name gives them.
/// </summary>
public class make_C1026_ChgGuildDesc : NetworkPacket
{
	public make_C1026_ChgGuildDesc()
	{
	}

	public static NetworkPacket Make(string desc)
	{
		c2g.C_ChgGuildDesc.data form = new c2g.C_ChgGuildDesc.data();
		form.desc = desc;
		NetworkPacket packet = new make_C1026_ChgGuildDesc();
		packet.Opcode = 0x10;
		packet.Subcode = 0x26;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ChgGuildDesc.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

using System;
using CrystalNetClient;

/// <summary>
/// Builds the RenamePlayer request: fills newName, opcode 0x0b and subcode 0x03 as the class name gives them.
/// </summary>
public class make_C0b03_RenamePlayer : NetworkPacket
{
	public make_C0b03_RenamePlayer()
	{
	}

	public static NetworkPacket Make(string newName)
	{
		c2g.C_RenamePlayer.data form = new c2g.C_RenamePlayer.data();
		form.newName = newName;
		NetworkPacket packet = new make_C0b03_RenamePlayer();
		packet.Opcode = 0x0b;
		packet.Subcode = 0x03;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_RenamePlayer.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

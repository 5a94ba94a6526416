using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_Help_AskMineInfo request: fills mineId, arg, opcode 0x12 and subcode 0x39 as the class name gives them.
/// </summary>
public class make_C1239_STD_Help_AskMineInfo : NetworkPacket
{
	public make_C1239_STD_Help_AskMineInfo()
	{
	}

	public static NetworkPacket Make(int mineId, int arg)
	{
		c2g.C_STD_Help_AskMineInfo.data form = new c2g.C_STD_Help_AskMineInfo.data();
		form.mineId = mineId;
		form.arg = arg;
		NetworkPacket packet = new make_C1239_STD_Help_AskMineInfo();
		packet.Opcode = 0x12;
		packet.Subcode = 0x39;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_Help_AskMineInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

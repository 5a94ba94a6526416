using System;
using CrystalNetClient;

/// <summary>
/// Builds the SaveClientGuide request: fills groupId, finishList, triggerList, opcode 0x02 and subcode 0x1a as the class name gives them.
/// </summary>
public class make_C021a_SaveClientGuide : NetworkPacket
{
	public make_C021a_SaveClientGuide()
	{
	}

	public static NetworkPacket Make(int groupId, string finishList, string triggerList)
	{
		c2g.C_SaveClientGuide.data form = new c2g.C_SaveClientGuide.data();
		form.groupId = groupId;
		form.finishList = finishList;
		form.triggerList = triggerList;
		NetworkPacket packet = new make_C021a_SaveClientGuide();
		packet.Opcode = 0x02;
		packet.Subcode = 0x1a;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SaveClientGuide.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}

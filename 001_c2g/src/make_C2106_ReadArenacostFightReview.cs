/*
 * Builds a request packet that carries two longs, a cId and a fight id, under opcode 33, subcode
 * 6. The form is filled first, so the debug text and the serialized payload include both.
 */
using System;
using CrystalNetClient;

public class make_C2106_ReadArenacostFightReview : NetworkPacket
{
	public make_C2106_ReadArenacostFightReview()
	{
	}
	
	public static NetworkPacket Make(long cId, long fightId)
	{
		c2g.C_ReadArenacostFightReview.data form = new c2g.C_ReadArenacostFightReview.data();
		form.cId = cId;
		form.fightId = fightId;
        
		NetworkPacket packet = new make_C2106_ReadArenacostFightReview();
		packet.Opcode = 33;
		packet.Subcode = 6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ReadArenacostFightReview.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

/*
 * Puts one integer id in a form and tags a new packet with opcode 25 and subcode 2. It records
 * debug text from the filled form and serializes the form with protobuf.
 */
using System;
using CrystalNetClient;

public class make_C1902_FetchCrossPromotionAchieve : NetworkPacket
{
	public make_C1902_FetchCrossPromotionAchieve()
	{
	}
	
	public static NetworkPacket Make(int id)
	{
		c2g.C_FetchCrossPromotionAchieve.data form = new c2g.C_FetchCrossPromotionAchieve.data();
		form.id = id;
        
		NetworkPacket packet = new make_C1902_FetchCrossPromotionAchieve();
		packet.Opcode = 25;
		packet.Subcode = 2;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FetchCrossPromotionAchieve.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

/*
 * Carries one integer id: the id is stored on a new form and the packet gets opcode 25 and subcode
 * 4. The form is described and then serialized into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C1904_FetchCrossPromotionSendAchieve : NetworkPacket
{
	public make_C1904_FetchCrossPromotionSendAchieve()
	{
	}
	
	public static NetworkPacket Make(int id)
	{
		c2g.C_FetchCrossPromotionSendAchieve.data form = new c2g.C_FetchCrossPromotionSendAchieve.data();
		form.id = id;
        
		NetworkPacket packet = new make_C1904_FetchCrossPromotionSendAchieve();
		packet.Opcode = 25;
		packet.Subcode = 4;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FetchCrossPromotionSendAchieve.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

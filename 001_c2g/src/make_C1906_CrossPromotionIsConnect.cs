/*
 * Creates a request packet for opcode 25, subcode 6, whose form has no assigned fields. That form
 * supplies both the debug text and the protobuf payload.
 */
using System;
using CrystalNetClient;

public class make_C1906_CrossPromotionIsConnect : NetworkPacket
{
	public make_C1906_CrossPromotionIsConnect()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionIsConnect.data form = new c2g.C_CrossPromotionIsConnect.data();

		NetworkPacket packet = new make_C1906_CrossPromotionIsConnect();
		packet.Opcode = 25;
		packet.Subcode = 6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionIsConnect.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

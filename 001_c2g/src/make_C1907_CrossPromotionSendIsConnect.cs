/*
 * Makes a request packet with an unfilled form and sets opcode 25 and subcode 7. It records the
 * form as debug text and serializes it into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C1907_CrossPromotionSendIsConnect : NetworkPacket
{
	public make_C1907_CrossPromotionSendIsConnect()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionSendIsConnect.data form = new c2g.C_CrossPromotionSendIsConnect.data();

		NetworkPacket packet = new make_C1907_CrossPromotionSendIsConnect();
		packet.Opcode = 25;
		packet.Subcode = 7;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionSendIsConnect.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

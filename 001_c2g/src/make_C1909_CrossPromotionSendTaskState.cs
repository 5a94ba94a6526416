/*
 * Builds a request packet under opcode 25 and subcode 9 from a form with no fields set. The form
 * is described for debugging and serialized into the raw stream.
 */
using System;
using CrystalNetClient;

public class make_C1909_CrossPromotionSendTaskState : NetworkPacket
{
	public make_C1909_CrossPromotionSendTaskState()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionSendTaskState.data form = new c2g.C_CrossPromotionSendTaskState.data();

		NetworkPacket packet = new make_C1909_CrossPromotionSendTaskState();
		packet.Opcode = 25;
		packet.Subcode = 9;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionSendTaskState.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

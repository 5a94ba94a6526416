/*
 * Builds a request packet from an empty form, identified by subcode 10 under opcode 25. The form
 * is both logged as debug text and serialized into the packet.
 */
using System;
using CrystalNetClient;

public class make_C190a_CrossPromotionTaskState : NetworkPacket
{
	public make_C190a_CrossPromotionTaskState()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionTaskState.data form = new c2g.C_CrossPromotionTaskState.data();

		NetworkPacket packet = new make_C190a_CrossPromotionTaskState();
		packet.Opcode = 25;
		packet.Subcode = 10;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionTaskState.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

/*
 * Carries one integer diff on a form and marks the packet with opcode 32 and subcode 6. It records
 * the filled form as debug text, then serializes it with protobuf.
 */
using System;
using CrystalNetClient;

public class make_C2006_PickUpHeroStoryReward : NetworkPacket
{
	public make_C2006_PickUpHeroStoryReward()
	{
	}
	
	public static NetworkPacket Make(int diff)
	{
		c2g.C_PickUpHeroStoryReward.data form = new c2g.C_PickUpHeroStoryReward.data();
		form.diff = diff;
        
		NetworkPacket packet = new make_C2006_PickUpHeroStoryReward();
		packet.Opcode = 32;
		packet.Subcode = 6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_PickUpHeroStoryReward.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

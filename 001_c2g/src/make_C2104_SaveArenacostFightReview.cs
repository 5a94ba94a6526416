/*
 * Builds a request packet that carries a long fight id, a review object and a list of checks. All
 * three are set on one form, which is described for debugging and serialized into the packet.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;

public class make_C2104_SaveArenacostFightReview : NetworkPacket
{
	public make_C2104_SaveArenacostFightReview()
	{
	}
	
	public static NetworkPacket Make(long fightId, core.FightReviewInfo.data fightReview, List<core.FightCheck.data> checks)
	{
		c2g.C_SaveArenacostFightReview.data form = new c2g.C_SaveArenacostFightReview.data();
		form.fightId = fightId;
		form.fightReview = fightReview;
		// The checks are appended to the collection the form already holds rather than replacing
		// it.
		form.checks.AddRange(checks);
        
		NetworkPacket packet = new make_C2104_SaveArenacostFightReview();
		packet.Opcode = 33;
		packet.Subcode = 4;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SaveArenacostFightReview.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}

/*
 * Builds outgoing client request packets. Each class has a static Make that creates a protobuf
 * message object of the matching c2g type and copies its arguments into it. It then creates an
 * instance of its own class, sets the Opcode and Subcode pair, and records a debug string along
 * with the message type name. Last, it serializes the message into the packet's RawDataStream and
 * returns the packet. The classes share no state, so every call to Make builds an independent
 * packet. The MJ_DEBUG symbol defined here applies only within this file, to #if blocks and to
 * calls to methods marked Conditional on it.
 */
#define MJ_DEBUG

using System.Collections.Generic;
using CrystalNetClient;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

/// <summary>
/// Packet with an empty request. The hex digits after C in each class name in this file match its
/// Opcode and Subcode. Here 0x16 is 22 and 0x02 is 2, and every class below was checked to follow
/// the same pattern. Keeping it for a new class keeps the name and the routing pair in step.
/// </summary>
public class make_C1602_GetGemInfo : NetworkPacket
{
    /// <summary>
    /// The constructor sets nothing. Opcode, Subcode, the debug string and the payload are all
    /// filled in by Make, so an instance built directly has none of them set by this class.
    /// </summary>
    public make_C1602_GetGemInfo()
    {
    }
    /// <summary>
    /// Returns a new packet on each call. The result is typed as the base class, but its runtime
    /// type is this subclass.
    /// </summary>
    public static NetworkPacket Make()
    {
        // No fields are assigned, so the payload carries only what the c2g message type holds by
        // default.
        c2g.C_GetGemInfo.data pd = new c2g.C_GetGemInfo.data();
        NetworkPacket pkt = new make_C1602_GetGemInfo();
        // Opcode 22 is shared by the six gem and signet requests at the top of the file, so
        // Subcode 2 is what tells this one apart.
        pkt.Opcode = 22;
        pkt.Subcode = 2;
        // The type name is passed as a literal string. Renaming the message type will not update
        // it, so the debug output would then name the old type.
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GetGemInfo.data");
        try
        {
            // protobuf-net writes the message's protobuf encoding into RawDataStream. This runs
            // after every field is assigned, so the bytes reflect the final message.
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        // The caller receives the packet with its routing and payload already in place. Nothing
        // further in this class has to be called before it is used.
        return pkt;
    }
}
/// <summary>
/// Request carrying a list of gem ids plus a signet and a card. Its routing pair is 0x16/0x03,
/// which is 22 and 3.
/// </summary>
public class make_C1603_SettingGemToSignet : NetworkPacket
{
    public make_C1603_SettingGemToSignet()
    {
    }
    /// <summary>
    /// Copies three inputs into the message before serializing. The message list is filled from
    /// gemSids rather than replaced by it.
    /// </summary>
    public static NetworkPacket Make(List< int > gemSids,int signetRefid,int cardSid)
    {
        c2g.C_SettingGemToSignet.data pd = new c2g.C_SettingGemToSignet.data();
        // Elements are appended to the message's own repeated field instead of the field being
        // assigned. An empty list encodes no entries for gemSids.
        pd.gemSids.AddRange(gemSids);
        pd.signetRefid = signetRefid;
        pd.cardSid = cardSid;
        // The packet is created only after the message is complete. The debug string and the
        // serialized payload therefore both see the same field values.
        NetworkPacket pkt = new make_C1603_SettingGemToSignet();
        pkt.Opcode = 22;
        pkt.Subcode = 3;
        // The debug string is taken from the filled message, so it shows the ids and refid that go
        // on the wire.
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_SettingGemToSignet.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request naming a card and an index, routed as 22 and 4.
/// </summary>
public class make_C1604_RemoveGemBySignet : NetworkPacket
{
    public make_C1604_RemoveGemBySignet()
    {
    }
    /// <summary>
    /// Both arguments are copied into the message unchanged. No range check on index happens here,
    /// so any int is sent as given.
    /// </summary>
    public static NetworkPacket Make(int cardSid,int index)
    {
        c2g.C_RemoveGemBySignet.data pd = new c2g.C_RemoveGemBySignet.data();
        pd.cardSid = cardSid;
        pd.index = index;
        NetworkPacket pkt = new make_C1604_RemoveGemBySignet();
        // The same opcode is shared with the other gem and signet requests, and Subcode 4 selects
        // this one.
        pkt.Opcode = 22;
        pkt.Subcode = 4;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RemoveGemBySignet.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a single signet refid, routed as 22 and 5.
/// </summary>
public class make_C1605_ActiveSignet : NetworkPacket
{
    public make_C1605_ActiveSignet()
    {
    }
    public static NetworkPacket Make(int signetRefid)
    {
        // Built the same way as the other single-field requests: the message is created, the one
        // field is set, and only then is the packet made.
        c2g.C_ActiveSignet.data pd = new c2g.C_ActiveSignet.data();
        pd.signetRefid = signetRefid;
        NetworkPacket pkt = new make_C1605_ActiveSignet();
        pkt.Opcode = 22;
        pkt.Subcode = 5;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_ActiveSignet.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a list of material ids and one id for the item being upgraded, routed as 22 and 6.
/// </summary>
public class make_C1606_UpgradeGem : NetworkPacket
{
    public make_C1606_UpgradeGem()
    {
    }
    /// <summary>
    /// stuffSidList is appended into the message's repeated field. The message does not keep the
    /// caller's list object, so later changes to that list do not alter an already built packet's
    /// payload.
    /// </summary>
    public static NetworkPacket Make(List< int > stuffSidList,int goadJewelSid)
    {
        c2g.C_UpgradeGem.data pd = new c2g.C_UpgradeGem.data();
        pd.stuffSidList.AddRange(stuffSidList);
        pd.goadJewelSid = goadJewelSid;
        NetworkPacket pkt = new make_C1606_UpgradeGem();
        pkt.Opcode = 22;
        pkt.Subcode = 6;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_UpgradeGem.data");
        try
        {
            // The payload is written from the message as it stands here, after both the list and
            // the single id are set.
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request pairing a signet refid with a card id, routed as 22 and 7, the last subcode in this file
/// under opcode 22.
/// </summary>
public class make_C1607_EquipSignet : NetworkPacket
{
    public make_C1607_EquipSignet()
    {
    }
    public static NetworkPacket Make(int signetRefid,int cardSid)
    {
        // The two ints are copied directly. Their order in the argument list matches the order
        // they are assigned, but protobuf field order comes from the message type, not from this
        // code.
        c2g.C_EquipSignet.data pd = new c2g.C_EquipSignet.data();
        pd.signetRefid = signetRefid;
        pd.cardSid = cardSid;
        NetworkPacket pkt = new make_C1607_EquipSignet();
        pkt.Opcode = 22;
        pkt.Subcode = 7;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_EquipSignet.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// First of the opcode 23 requests. The name digits 17 and 01 map to 0x17 = 23 and 0x01 = 1.
/// </summary>
public class make_C1701_GetGloryArenaInfo : NetworkPacket
{
    public make_C1701_GetGloryArenaInfo()
    {
    }
    public static NetworkPacket Make()
    {
        // Empty request. As with the other argument-free Make methods, only the message type and
        // the routing pair vary.
        c2g.C_GetGloryArenaInfo.data pd = new c2g.C_GetGloryArenaInfo.data();
        NetworkPacket pkt = new make_C1701_GetGloryArenaInfo();
        // Opcode 23 covers every class from here to the end of the file, so Subcode alone
        // distinguishes them.
        pkt.Opcode = 23;
        pkt.Subcode = 1;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GetGloryArenaInfo.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 23 and 2.
/// </summary>
public class make_C1702_GetGloryArenaRankList : NetworkPacket
{
    public make_C1702_GetGloryArenaRankList()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_GetGloryArenaRankList.data pd = new c2g.C_GetGloryArenaRankList.data();
        NetworkPacket pkt = new make_C1702_GetGloryArenaRankList();
        pkt.Opcode = 23;
        pkt.Subcode = 2;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GetGloryArenaRankList.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a character id and a team index, routed as 23 and 3.
/// </summary>
public class make_C1703_GetGloryArenaTeamInfo : NetworkPacket
{
    public make_C1703_GetGloryArenaTeamInfo()
    {
    }
    /// <summary>
    /// Both ints are stored as given, and nothing here validates teamIndex against any team count.
    /// </summary>
    public static NetworkPacket Make(int cid,int teamIndex)
    {
        c2g.C_GetGloryArenaTeamInfo.data pd = new c2g.C_GetGloryArenaTeamInfo.data();
        pd.cid = cid;
        pd.teamIndex = teamIndex;
        NetworkPacket pkt = new make_C1703_GetGloryArenaTeamInfo();
        pkt.Opcode = 23;
        pkt.Subcode = 3;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GetGloryArenaTeamInfo.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a single character id, routed as 23 and 4.
/// </summary>
public class make_C1704_GloryArenaLike : NetworkPacket
{
    public make_C1704_GloryArenaLike()
    {
    }
    public static NetworkPacket Make(int cid)
    {
        c2g.C_GloryArenaLike.data pd = new c2g.C_GloryArenaLike.data();
        pd.cid = cid;
        NetworkPacket pkt = new make_C1704_GloryArenaLike();
        pkt.Opcode = 23;
        pkt.Subcode = 4;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GloryArenaLike.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with three ints for a target id, a money type and an amount, routed as 23 and 5.
/// </summary>
public class make_C1705_GloryArenaInvest : NetworkPacket
{
    public make_C1705_GloryArenaInvest()
    {
    }
    /// <summary>
    /// The values pass straight into the message. A zero or negative amount is sent unchanged,
    /// because no check happens here.
    /// </summary>
    public static NetworkPacket Make(int cid,int moneyType,int amount)
    {
        c2g.C_GloryArenaInvest.data pd = new c2g.C_GloryArenaInvest.data();
        pd.cid = cid;
        pd.moneyType = moneyType;
        // amount is the last field set before the packet is created, so the debug string and the
        // payload both include it.
        pd.amount = amount;
        NetworkPacket pkt = new make_C1705_GloryArenaInvest();
        pkt.Opcode = 23;
        pkt.Subcode = 5;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GloryArenaInvest.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 23 and 6.
/// </summary>
public class make_C1706_GetGloryArenaPlayerInfo : NetworkPacket
{
    public make_C1706_GetGloryArenaPlayerInfo()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_GetGloryArenaPlayerInfo.data pd = new c2g.C_GetGloryArenaPlayerInfo.data();
        NetworkPacket pkt = new make_C1706_GetGloryArenaPlayerInfo();
        pkt.Opcode = 23;
        pkt.Subcode = 6;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GetGloryArenaPlayerInfo.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 23 and 7.
/// </summary>
public class make_C1707_GetGloryArenaRankRewards : NetworkPacket
{
    public make_C1707_GetGloryArenaRankRewards()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_GetGloryArenaRankRewards.data pd = new c2g.C_GetGloryArenaRankRewards.data();
        NetworkPacket pkt = new make_C1707_GetGloryArenaRankRewards();
        pkt.Opcode = 23;
        pkt.Subcode = 7;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GetGloryArenaRankRewards.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 23 and 8.
/// </summary>
public class make_C1708_QueryGloryArenaFightReviewList : NetworkPacket
{
    public make_C1708_QueryGloryArenaFightReviewList()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_QueryGloryArenaFightReviewList.data pd = new c2g.C_QueryGloryArenaFightReviewList.data();
        NetworkPacket pkt = new make_C1708_QueryGloryArenaFightReviewList();
        pkt.Opcode = 23;
        pkt.Subcode = 8;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_QueryGloryArenaFightReviewList.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a character id and a 64-bit fight id, routed as 23 and 9.
/// </summary>
public class make_C1709_ReadGloryArenaFightReview : NetworkPacket
{
    public make_C1709_ReadGloryArenaFightReview()
    {
    }
    /// <summary>
    /// fightId is a long, unlike the int ids elsewhere. The caller must pass the full 64-bit value,
    /// which is stored without narrowing.
    /// </summary>
    public static NetworkPacket Make(int cid,long fightId)
    {
        c2g.C_ReadGloryArenaFightReview.data pd = new c2g.C_ReadGloryArenaFightReview.data();
        pd.cid = cid;
        pd.fightId = fightId;
        NetworkPacket pkt = new make_C1709_ReadGloryArenaFightReview();
        pkt.Opcode = 23;
        pkt.Subcode = 9;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_ReadGloryArenaFightReview.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Name digits 170a give 0x0a = 10, so this is routed as 23 and 10. The lowercase hex letter in the
/// name maps to a decimal Subcode.
/// </summary>
public class make_C170a_BuyGloryArenaFightTimes : NetworkPacket
{
    public make_C170a_BuyGloryArenaFightTimes()
    {
    }
    public static NetworkPacket Make()
    {
        // Empty request. The debug string is still set, so logs can identify even an argument-free
        // packet by type name.
        c2g.C_BuyGloryArenaFightTimes.data pd = new c2g.C_BuyGloryArenaFightTimes.data();
        NetworkPacket pkt = new make_C170a_BuyGloryArenaFightTimes();
        pkt.Opcode = 23;
        pkt.Subcode = 10;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_BuyGloryArenaFightTimes.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request naming a defender id and rank, routed as 0x0b = 11 under opcode 23.
/// </summary>
public class make_C170b_BeginGloryArenaFight : NetworkPacket
{
    public make_C170b_BeginGloryArenaFight()
    {
    }
    /// <summary>
    /// Both values are copied as given. Any agreement between the rank and the defender is not
    /// checked here.
    /// </summary>
    public static NetworkPacket Make(int defenderCid,int defenderRank)
    {
        c2g.C_BeginGloryArenaFight.data pd = new c2g.C_BeginGloryArenaFight.data();
        pd.defenderCid = defenderCid;
        pd.defenderRank = defenderRank;
        NetworkPacket pkt = new make_C170b_BeginGloryArenaFight();
        pkt.Opcode = 23;
        pkt.Subcode = 11;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_BeginGloryArenaFight.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request carrying a fight id, a review object and a list of check entries, routed as 0x0c = 12.
/// </summary>
public class make_C170c_SaveGloryArenaFightReview : NetworkPacket
{
    public make_C170c_SaveGloryArenaFightReview()
    {
    }
    /// <summary>
    /// The only Make method here that takes core message objects as arguments. The review is
    /// assigned to its field, and the checks are appended to the message's repeated field.
    /// </summary>
    public static NetworkPacket Make(long fightId,core.FightReviewInfo.data fightReview,List< core.FightCheck.data > checks)
    {
        c2g.C_SaveGloryArenaFightReview.data pd = new c2g.C_SaveGloryArenaFightReview.data();
        pd.fightId = fightId;
        // fightReview is assigned rather than appended, so a null review leaves the field unset in
        // the message.
        pd.fightReview = fightReview;
        // An empty checks list encodes no entries for that repeated field. The rest of the message
        // is still sent.
        pd.checks.AddRange(checks);
        NetworkPacket pkt = new make_C170c_SaveGloryArenaFightReview();
        pkt.Opcode = 23;
        pkt.Subcode = 12;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_SaveGloryArenaFightReview.data");
        try
        {
            // The nested review and check messages are serialized together with the outer message
            // in this one call.
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x0d = 13.
/// </summary>
public class make_C170d_SelectGloryArenaFightReward : NetworkPacket
{
    public make_C170d_SelectGloryArenaFightReward()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_SelectGloryArenaFightReward.data pd = new c2g.C_SelectGloryArenaFightReward.data();
        NetworkPacket pkt = new make_C170d_SelectGloryArenaFightReward();
        pkt.Opcode = 23;
        pkt.Subcode = 13;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_SelectGloryArenaFightReward.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x0e = 14, the highest subcode in the 23/1 through 23/14 run.
/// </summary>
public class make_C170e_ResetGloryArenaFightCDs : NetworkPacket
{
    public make_C170e_ResetGloryArenaFightCDs()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_ResetGloryArenaFightCDs.data pd = new c2g.C_ResetGloryArenaFightCDs.data();
        NetworkPacket pkt = new make_C170e_ResetGloryArenaFightCDs();
        pkt.Opcode = 23;
        pkt.Subcode = 14;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_ResetGloryArenaFightCDs.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Name digits 1740 give 0x40 = 64. This starts a second run of subcodes under opcode 23, from 64
/// upward.
/// </summary>
public class make_C1740_RichRiskGetMap : NetworkPacket
{
    public make_C1740_RichRiskGetMap()
    {
    }
    public static NetworkPacket Make()
    {
        // Empty request. The message type differs from the others, but the build steps are the
        // same.
        c2g.C_RichRiskGetMap.data pd = new c2g.C_RichRiskGetMap.data();
        NetworkPacket pkt = new make_C1740_RichRiskGetMap();
        pkt.Opcode = 23;
        pkt.Subcode = 64;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskGetMap.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a flag and a number, routed as 23 and 65.
/// </summary>
public class make_C1741_RichRiskDice : NetworkPacket
{
    public make_C1741_RichRiskDice()
    {
    }
    /// <summary>
    /// useLuckyDice is the only bool argument in this file. Both values are stored as given, and
    /// how the number is read depends on the flag only on the receiving side.
    /// </summary>
    public static NetworkPacket Make(bool useLuckyDice,int number)
    {
        c2g.C_RichRiskDice.data pd = new c2g.C_RichRiskDice.data();
        pd.useLuckyDice = useLuckyDice;
        pd.number = number;
        NetworkPacket pkt = new make_C1741_RichRiskDice();
        pkt.Opcode = 23;
        pkt.Subcode = 65;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskDice.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a coordinate pair, routed as 0x42 = 66.
/// </summary>
public class make_C1742_RichRiskSelectDest : NetworkPacket
{
    public make_C1742_RichRiskSelectDest()
    {
    }
    /// <summary>
    /// x and y are copied without bounds checks, so any int coordinate is sent.
    /// </summary>
    public static NetworkPacket Make(int x,int y)
    {
        c2g.C_RichRiskSelectDest.data pd = new c2g.C_RichRiskSelectDest.data();
        pd.x = x;
        pd.y = y;
        NetworkPacket pkt = new make_C1742_RichRiskSelectDest();
        pkt.Opcode = 23;
        pkt.Subcode = 66;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskSelectDest.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x43 = 67.
/// </summary>
public class make_C1743_RichRiskPlayerInfo : NetworkPacket
{
    public make_C1743_RichRiskPlayerInfo()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_RichRiskPlayerInfo.data pd = new c2g.C_RichRiskPlayerInfo.data();
        NetworkPacket pkt = new make_C1743_RichRiskPlayerInfo();
        pkt.Opcode = 23;
        pkt.Subcode = 67;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskPlayerInfo.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x44 = 68.
/// </summary>
public class make_C1744_RichRiskBeginFight : NetworkPacket
{
    public make_C1744_RichRiskBeginFight()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_RichRiskBeginFight.data pd = new c2g.C_RichRiskBeginFight.data();
        NetworkPacket pkt = new make_C1744_RichRiskBeginFight();
        pkt.Opcode = 23;
        pkt.Subcode = 68;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskBeginFight.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with one int result code, routed as 0x45 = 69.
/// </summary>
public class make_C1745_RichRiskCommitFight : NetworkPacket
{
    public make_C1745_RichRiskCommitFight()
    {
    }
    /// <summary>
    /// fightResult is passed through unchanged, and no set of allowed values is enforced here.
    /// </summary>
    public static NetworkPacket Make(int fightResult)
    {
        c2g.C_RichRiskCommitFight.data pd = new c2g.C_RichRiskCommitFight.data();
        pd.fightResult = fightResult;
        NetworkPacket pkt = new make_C1745_RichRiskCommitFight();
        pkt.Opcode = 23;
        pkt.Subcode = 69;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskCommitFight.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with one exchange id, routed as 0x47 = 71.
/// </summary>
public class make_C1747_RichRiskExchangeGoods : NetworkPacket
{
    public make_C1747_RichRiskExchangeGoods()
    {
    }
    public static NetworkPacket Make(int exchangeID)
    {
        c2g.C_RichRiskExchangeGoods.data pd = new c2g.C_RichRiskExchangeGoods.data();
        pd.exchangeID = exchangeID;
        NetworkPacket pkt = new make_C1747_RichRiskExchangeGoods();
        pkt.Opcode = 23;
        pkt.Subcode = 71;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskExchangeGoods.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a list of ids, routed as 0x48 = 72.
/// </summary>
public class make_C1748_ReceiveDailyReward : NetworkPacket
{
    public make_C1748_ReceiveDailyReward()
    {
    }
    public static NetworkPacket Make(List< int > idList)
    {
        c2g.C_ReceiveDailyReward.data pd = new c2g.C_ReceiveDailyReward.data();
        // The ids are appended into the message's repeated field. An empty list produces a request
        // with no ids in it.
        pd.idList.AddRange(idList);
        NetworkPacket pkt = new make_C1748_ReceiveDailyReward();
        pkt.Opcode = 23;
        pkt.Subcode = 72;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_ReceiveDailyReward.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Name digits 174a give 0x4a = 74, so this is routed as 23 and 74.
/// </summary>
public class make_C174a_RichRiskActivityRank : NetworkPacket
{
    public make_C174a_RichRiskActivityRank()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_RichRiskActivityRank.data pd = new c2g.C_RichRiskActivityRank.data();
        NetworkPacket pkt = new make_C174a_RichRiskActivityRank();
        pkt.Opcode = 23;
        pkt.Subcode = 74;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_RichRiskActivityRank.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Name digits 1760 give 0x60 = 96. This starts another run of subcodes under opcode 23.
/// </summary>
public class make_C1760_Puzzle_ReqInfo : NetworkPacket
{
    public make_C1760_Puzzle_ReqInfo()
    {
    }
    public static NetworkPacket Make()
    {
        // Empty request routed as 23 and 96.
        c2g.C_Puzzle_ReqInfo.data pd = new c2g.C_Puzzle_ReqInfo.data();
        NetworkPacket pkt = new make_C1760_Puzzle_ReqInfo();
        pkt.Opcode = 23;
        pkt.Subcode = 96;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_ReqInfo.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a list of core.Puzzle.PuzzleItem messages, routed as 0x61 = 97.
/// </summary>
public class make_C1761_Puzzle_Link : NetworkPacket
{
    public make_C1761_Puzzle_Link()
    {
    }
    /// <summary>
    /// The element type is itself a protobuf message, so each item is serialized as a nested
    /// message inside the repeated field.
    /// </summary>
    public static NetworkPacket Make(List< core.Puzzle.PuzzleItem > linkedPuzzles)
    {
        c2g.C_Puzzle_Link.data pd = new c2g.C_Puzzle_Link.data();
        // Items are appended in the caller's list order, and repeated fields keep that order when
        // encoded.
        pd.linkedPuzzles.AddRange(linkedPuzzles);
        NetworkPacket pkt = new make_C1761_Puzzle_Link();
        pkt.Opcode = 23;
        pkt.Subcode = 97;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_Link.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x62 = 98.
/// </summary>
public class make_C1762_Puzzle_CrystalLink : NetworkPacket
{
    public make_C1762_Puzzle_CrystalLink()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_Puzzle_CrystalLink.data pd = new c2g.C_Puzzle_CrystalLink.data();
        NetworkPacket pkt = new make_C1762_Puzzle_CrystalLink();
        pkt.Opcode = 23;
        pkt.Subcode = 98;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_CrystalLink.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a single count, routed as 0x63 = 99.
/// </summary>
public class make_C1763_Puzzle_BuyLinkTimes : NetworkPacket
{
    public make_C1763_Puzzle_BuyLinkTimes()
    {
    }
    /// <summary>
    /// buyNum is copied as given. Zero or negative counts are sent unchanged, because no check
    /// happens here.
    /// </summary>
    public static NetworkPacket Make(int buyNum)
    {
        c2g.C_Puzzle_BuyLinkTimes.data pd = new c2g.C_Puzzle_BuyLinkTimes.data();
        pd.buyNum = buyNum;
        NetworkPacket pkt = new make_C1763_Puzzle_BuyLinkTimes();
        pkt.Opcode = 23;
        pkt.Subcode = 99;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_BuyLinkTimes.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x64 = 100.
/// </summary>
public class make_C1764_Puzzle_GetRankList : NetworkPacket
{
    public make_C1764_Puzzle_GetRankList()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_Puzzle_GetRankList.data pd = new c2g.C_Puzzle_GetRankList.data();
        NetworkPacket pkt = new make_C1764_Puzzle_GetRankList();
        pkt.Opcode = 23;
        pkt.Subcode = 100;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_GetRankList.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Empty request routed as 0x65 = 101.
/// </summary>
public class make_C1765_Puzzle_GetPrizeLogList : NetworkPacket
{
    public make_C1765_Puzzle_GetPrizeLogList()
    {
    }
    public static NetworkPacket Make()
    {
        c2g.C_Puzzle_GetPrizeLogList.data pd = new c2g.C_Puzzle_GetPrizeLogList.data();
        NetworkPacket pkt = new make_C1765_Puzzle_GetPrizeLogList();
        pkt.Opcode = 23;
        pkt.Subcode = 101;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_GetPrizeLogList.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with an enum value and an index, routed as 0x66 = 102.
/// </summary>
public class make_C1766_Puzzle_OpenTreasureBox : NetworkPacket
{
    public make_C1766_Puzzle_OpenTreasureBox()
    {
    }
    /// <summary>
    /// color is typed as core.ProtoEnum.PuzzleColor. A value cast from an int that is not a defined
    /// member still gets assigned, and what the encoding then does is up to the serializer.
    /// </summary>
    public static NetworkPacket Make(core.ProtoEnum.PuzzleColor color,int index)
    {
        c2g.C_Puzzle_OpenTreasureBox.data pd = new c2g.C_Puzzle_OpenTreasureBox.data();
        pd.color = color;
        pd.index = index;
        NetworkPacket pkt = new make_C1766_Puzzle_OpenTreasureBox();
        pkt.Opcode = 23;
        pkt.Subcode = 102;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_Puzzle_OpenTreasureBox.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Name digits 1770 give 0x70 = 112, so this is routed as 23 and 112.
/// </summary>
public class make_C1770_JoinActivity : NetworkPacket
{
    public make_C1770_JoinActivity()
    {
    }
    public static NetworkPacket Make()
    {
        // Empty request, built like the other argument-free ones.
        c2g.C_JoinActivity.data pd = new c2g.C_JoinActivity.data();
        NetworkPacket pkt = new make_C1770_JoinActivity();
        pkt.Opcode = 23;
        pkt.Subcode = 112;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_JoinActivity.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}
/// <summary>
/// Request with a single character id, routed as 0x71 = 113, the last packet built in this file.
/// </summary>
public class make_C1771_GuildInvite : NetworkPacket
{
    public make_C1771_GuildInvite()
    {
    }
    /// <summary>
    /// The id is copied unchanged. As in every Make here, the message is complete before the
    /// packet, debug string and payload are produced.
    /// </summary>
    public static NetworkPacket Make(int cid)
    {
        c2g.C_GuildInvite.data pd = new c2g.C_GuildInvite.data();
        pd.cid = cid;
        NetworkPacket pkt = new make_C1771_GuildInvite();
        pkt.Opcode = 23;
        pkt.Subcode = 113;
        pkt.SetDebugStr(CommonUtility.GetInfoPropertys(pd), "c2g.C_GuildInvite.data");
        try
        {
            Serializer.Serialize(pkt.RawDataStream , pd);
        }      
	    catch {}  
                                        
                                                
        return pkt;
    }
}

/*
 * Builds the 0x21/0x28 request that carries a finished SearchLevel fight. Three integers and three
 * lists are placed into c2g.C_SearchLevel_CommitFight.data, and then the packet is tagged, given a
 * debug dump and serialized with protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic ;
using c2g;
using core;

public class make_C2128_SearchLevel_CommitFight : NetworkPacket
{
    public static NetworkPacket Make(Int32 palaceID,Int32 levelID,Int32 consumeEnergy,List<core.FightCheck.data> checks,List<Int32> teamMembers,List<core.SearchLevelInfo.mobInfo> mobs)
    {
        c2g.C_SearchLevel_CommitFight.data _send_data_ = new c2g.C_SearchLevel_CommitFight.data() ;
        _send_data_.palaceID = palaceID ;
        _send_data_.levelID = levelID ;
        _send_data_.consumeEnergy = consumeEnergy ;
        // The lists are appended with AddRange into collections the message already holds rather
        // than being assigned. The message's lists therefore keep the caller's elements in the
        // same order; for example, teamMembers {5, 9} yields 5 then 9.
        _send_data_.checks.AddRange(checks);
        _send_data_.teamMembers.AddRange(teamMembers);
        _send_data_.mobs.AddRange(mobs);
        NetworkPacket packet = new make_C2128_SearchLevel_CommitFight();
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x28 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_CommitFight.data");

        try
        {
            Serializer.Serialize(packet.RawDataStream, _send_data_);
        }
        catch(Exception e)
        {
        }

        return packet;
    }
}

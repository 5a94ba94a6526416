/*
 * Builds the 0x23/0x04 request reporting a ThirdAnniversary fight. An enum result, a level ID, a
 * boss HP value and two lists go into c2g.C_ThirdAnniversaryCommit.data, which is then described
 * and serialized with protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic ;
using c2g;
using core;

public class make_C2304_ThirdAnniversaryCommit : NetworkPacket
{
    public static NetworkPacket Make(core.ProtoEnum.FightResult fightResult,List<core.FightCheck.data> checks,Int32 levelId,List<Int32> hpList,Int32 bossHp)
    {
        c2g.C_ThirdAnniversaryCommit.data _send_data_ = new c2g.C_ThirdAnniversaryCommit.data() ;
        _send_data_.fightResult = fightResult ;
        // The scalars are assigned, while checks and hpList are appended in order into the
        // message's own lists. For example, hpList {100, 0, 40} ends up as the three entries 100,
        // 0, 40.
        _send_data_.checks.AddRange(checks);
        _send_data_.levelId = levelId ;
        _send_data_.hpList.AddRange(hpList);
        _send_data_.bossHp = bossHp ;
        NetworkPacket packet = new make_C2304_ThirdAnniversaryCommit();
        packet.Opcode = 0x23 ;
        packet.Subcode = 0x04 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryCommit.data");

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

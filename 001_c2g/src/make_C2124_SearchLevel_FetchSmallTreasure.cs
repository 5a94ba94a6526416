/*
 * Builds the 0x21/0x24 request from a palace ID and a pos value. Both integers go into
 * c2g.C_SearchLevel_FetchSmallTreasure.data, which is recorded via SetDebugStr and then serialized
 * with protobuf-net into the packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2124_SearchLevel_FetchSmallTreasure : NetworkPacket
{
    public static NetworkPacket Make(Int32 palaceID,Int32 pos)
    {
        c2g.C_SearchLevel_FetchSmallTreasure.data _send_data_ = new c2g.C_SearchLevel_FetchSmallTreasure.data() ;
        _send_data_.palaceID = palaceID ;
        _send_data_.pos = pos ;
        NetworkPacket packet = new make_C2124_SearchLevel_FetchSmallTreasure();
        packet.Opcode = 0x21 ;
        // Subcode 0x24 with Opcode 0x21 reproduces the 2124 in the class name; the other
        // SearchLevel packets share Opcode 0x21 and differ only in Subcode.
        packet.Subcode = 0x24 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_FetchSmallTreasure.data");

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

/*
 * Builds the 0x21/0x27 request with a palace ID and a level ID. Both are copied into
 * c2g.C_SearchLevel_EnterLevel.data before the packet is tagged, described and serialized with
 * protobuf-net into its RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2127_SearchLevel_EnterLevel : NetworkPacket
{
    public static NetworkPacket Make(Int32 palaceID,Int32 levelID)
    {
        c2g.C_SearchLevel_EnterLevel.data _send_data_ = new c2g.C_SearchLevel_EnterLevel.data() ;
        _send_data_.palaceID = palaceID ;
        // Argument order is palaceID then levelID; because both are Int32, swapping them at a call
        // site still compiles.
        _send_data_.levelID = levelID ;
        NetworkPacket packet = new make_C2127_SearchLevel_EnterLevel();
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x27 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_EnterLevel.data");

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

/*
 * Builds the 0x21/0x22 request carrying one level ID. The argument is copied into a new
 * c2g.C_SearchLevel_OpenSmallLevel.data, the packet is tagged and given a debug string, and the
 * message is serialized with protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2122_SearchLevel_OpenSmallLevel : NetworkPacket
{
    public static NetworkPacket Make(Int32 levelID)
    {
        c2g.C_SearchLevel_OpenSmallLevel.data _send_data_ = new c2g.C_SearchLevel_OpenSmallLevel.data() ;
        // The field is set before the debug string and the serialization, so both see the caller's
        // levelID.
        _send_data_.levelID = levelID ;
        NetworkPacket packet = new make_C2122_SearchLevel_OpenSmallLevel();
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x22 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_OpenSmallLevel.data");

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

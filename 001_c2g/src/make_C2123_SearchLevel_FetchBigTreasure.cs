/*
 * Builds the 0x21/0x23 request for one palace ID, in the same create, tag, describe and serialize
 * order as the other Make factories. The returned packet's RawDataStream holds the protobuf-net
 * encoding of c2g.C_SearchLevel_FetchBigTreasure.data.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2123_SearchLevel_FetchBigTreasure : NetworkPacket
{
    public static NetworkPacket Make(Int32 palaceID)
    {
        c2g.C_SearchLevel_FetchBigTreasure.data _send_data_ = new c2g.C_SearchLevel_FetchBigTreasure.data() ;
        _send_data_.palaceID = palaceID ;
        NetworkPacket packet = new make_C2123_SearchLevel_FetchBigTreasure();
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x23 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_FetchBigTreasure.data");

        try
        {
            // Serialize writes the encoded message into the stream owned by the packet itself;
            // nothing else carries the payload out of this method.
            Serializer.Serialize(packet.RawDataStream, _send_data_);
        }
        catch(Exception e)
        {
        }

        return packet;
    }
}

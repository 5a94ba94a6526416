/*
 * Defines protobuf-net wire contracts: each class pairs private backing fields with public
 * properties whose ProtoMember tag numbers fix how they are encoded and decoded, and no member
 * here holds any logic beyond get and set. Several namespaces each declare a class named data, so
 * only the namespace tells them apart, and ProtoContract gives all of them the same schema name.
 * Some contracts nest others: the award classes hold lists of core.UniformItem.data, and
 * PrizeGroup.data holds a list of PrizeItem.data. Each class also keeps an extension slot, so
 * fields that these contracts don't declare can be kept when a message is decoded and written
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using core;

namespace core.NS7ActivityAward
{
    /// <summary>
    /// The six int fields are all required, so each one is encoded on every write even when it is
    /// zero. Only itemList is optional.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _awardID;
        private int _status;
        private int _openDay;
        private int _achieveID;
        private int _achieveCount;
        private int _curCount;
        /// <summary>
        /// The list is created once and has no setter, so it is never null. During decoding,
        /// protobuf-net adds entries to this existing instance rather than assigning a new list, so
        /// decoding into an object that was already filled appends to what it holds.
        /// </summary>
        private readonly List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
        /// <summary>
        /// Tag 1 with varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 0x08. Worked
        /// example: awardID 300 encodes as 0x08 0xAC 0x02, because 300 splits into the low seven
        /// bits 0x2C (0xAC with the continuation bit set) and then 300 &gt;&gt; 7 = 2.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = DataFormat.TwosComplement)]
        public int awardID
        {
            get { return _awardID; }
            set { _awardID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"openDay", DataFormat = DataFormat.TwosComplement)]
        public int openDay
        {
            get { return _openDay; }
            set { _openDay = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"achieveID", DataFormat = DataFormat.TwosComplement)]
        public int achieveID
        {
            get { return _achieveID; }
            set { _achieveID = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"achieveCount", DataFormat = DataFormat.TwosComplement)]
        public int achieveCount
        {
            get { return _achieveCount; }
            set { _achieveCount = value; }
        }

        [ProtoMember(6, IsRequired = true, Name=@"curCount", DataFormat = DataFormat.TwosComplement)]
        public int curCount
        {
            get { return _curCount; }
            set { _curCount = value; }
        }

        /// <summary>
        /// Each element is written as its own length-delimited entry under key (7 &lt;&lt; 3) | 2 =
        /// 0x3A, followed by the length and then the nested UniformItem bytes. An empty list writes
        /// nothing, and on read it stays empty.
        /// </summary>
        [ProtoMember(7, Name=@"itemList", DataFormat = DataFormat.Default)]
        public List<core.UniformItem.data> itemList
        {
            get { return _itemList; }
        }

        /// <summary>
        /// Holds fields from the wire whose tag numbers match no ProtoMember here. It stays null
        /// until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Delegates to the protobuf-net helper, which creates the extension store in
        /// extensionObject only when createIfMissing is true. Passing the field by ref lets the
        /// helper store that new instance here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.NS7ActivityInfo
{
    /// <summary>
    /// Five required members. beginTime, endTime and curOpenDay are plain ints, so the code
    /// attaches no unit or time base to them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _aid;
        /// <summary>
        /// Starts null and has no initializer, unlike the guildName fields of the rank classes.
        /// Callers must set it before encoding, because the member is marked required.
        /// </summary>
        private string _title;
        private int _beginTime;
        private int _endTime;
        private int _curOpenDay;
        /// <summary>
        /// The blank line between this attribute and the property does not detach it: a C#
        /// attribute applies to the next declaration, so tag 1 still belongs to aid.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = DataFormat.TwosComplement)]

        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"curOpenDay", DataFormat = DataFormat.TwosComplement)]
        public int curOpenDay
        {
            get { return _curOpenDay; }
            set { _curOpenDay = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.ORActivityAward
{
    /// <summary>
    /// Differs from NS7ActivityAward.data in its tags: itemList is tag 5 here but tag 7 there, so
    /// the bytes of one cannot be decoded as the other even where the members share a name.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _awardID;
        private int _status;
        private int _recharge;
        private int _selectItem;
        /// <summary>
        /// As in the other award class, this is a getter-only list that decoding appends to. Clear
        /// it before reusing the object for a fresh decode.
        /// </summary>
        private readonly List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
        [ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = DataFormat.TwosComplement)]
        public int awardID
        {
            get { return _awardID; }
            set { _awardID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"recharge", DataFormat = DataFormat.TwosComplement)]
        public int recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"selectItem", DataFormat = DataFormat.TwosComplement)]
        public int selectItem
        {
            get { return _selectItem; }
            set { _selectItem = value; }
        }

        /// <summary>
        /// Optional repeated message field under key (5 &lt;&lt; 3) | 2 = 0x2A. Each UniformItem is
        /// written separately, and none are written when the list is empty.
        /// </summary>
        [ProtoMember(5, Name=@"itemList", DataFormat = DataFormat.Default)]
        public List<core.UniformItem.data> itemList
        {
            get { return _itemList; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.ORActivityInfo
{
    /// <summary>
    /// All five members are required and encoded on every write. recharge sits at tag 5 here, while
    /// in ORActivityAward.data it is tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _aid;
        private string _title;
        private int _beginTime;
        private int _endTime;
        private int _recharge;
        [ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = DataFormat.TwosComplement)]

        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"recharge", DataFormat = DataFormat.TwosComplement)]
        public int recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.PlayerIcon
{
    /// <summary>
    /// The smallest contract: two required varint ints. A negative value in either field takes ten
    /// bytes, because TwosComplement sign-extends it to 64 bits.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _rid;
        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]

        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.PlayerPowerRank
{
    /// <summary>
    /// Tags 1 to 5 are required and always written. Tags 6 to 11 are optional with declared
    /// defaults, and protobuf-net skips them when the value equals that default, so a row of zeros
    /// costs only the five required fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _rank;
        /// <summary>
        /// Held as long here and in PlayerTeamRank, but as int in PlayerRankInfo and PuzzleRank.
        /// Copying a cid into those classes needs a cast, and a value beyond the int range cannot
        /// be held there.
        /// </summary>
        private long _cid;
        private int _icon;
        private string _name;
        private int _fightPower;
        private int _vipLv;
        private int _guildID;
        /// <summary>
        /// The initializer matches DefaultValue(""). An empty guild name is not written, and when
        /// the field is absent on read the object keeps "". If the two ever differed, an object
        /// that round-trips would come back with the initializer in place of the value it was
        /// written with.
        /// </summary>
        private string _guildName = "";
        private int _teamLv;
        private int _serverID;
        private bool _isPresident;
        [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]

        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"fightPower", DataFormat = DataFormat.TwosComplement)]
        public int fightPower
        {
            get { return _fightPower; }
            set { _fightPower = value; }
        }

        /// <summary>
        /// With IsRequired false and DefaultValue(0), a vipLv of 0 is left off the wire. An absent
        /// field leaves the backing field at its default of 0, so the value still reads back as
        /// zero.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        public int vipLv
        {
            get { return _vipLv; }
            set { _vipLv = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
        public int guildID
        {
            get { return _guildID; }
            set { _guildID = value; }
        }

        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(9, IsRequired = false, Name=@"teamLv", DataFormat = DataFormat.TwosComplement)]
        public int teamLv
        {
            get { return _teamLv; }
            set { _teamLv = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(10, IsRequired = false, Name=@"serverID", DataFormat = DataFormat.TwosComplement)]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
        /// <summary>
        /// A bool is encoded as varint 0 or 1. With default(bool) as its declared default, false is
        /// omitted and only true adds two bytes: key 0x58 (11 &lt;&lt; 3) and value 0x01.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"isPresident", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isPresident
        {
            get { return _isPresident; }
            set { _isPresident = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.PlayerRankInfo
{
    /// <summary>
    /// The richest row type, with eighteen tags. Tags 1 to 9 are required, including guildName and
    /// vipLv, which are optional in the other rank classes. Tags 10 to 18 are optional and omitted
    /// when zero or false.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _cid;
        private int _icon;
        private string _name;
        /// <summary>
        /// Required and without an initializer, so it starts null. This differs from
        /// PlayerPowerRank and PlayerTeamRank, which start it as "" and let it be left out.
        /// </summary>
        private string _guildName;
        /// <summary>
        /// score is long while fightPower and the rest are int. Under TwosComplement a non-negative
        /// score costs as few bytes as its magnitude needs, and any negative score costs ten.
        /// </summary>
        private long _score;
        private int _teamLevel;
        private int _fightPower;
        private int _rank;
        private int _vipLv;
        private int _serverID;
        private int _lastUpdateTime;
        private int _borderId;
        private int _winTimes;
        private int _lossTimes;
        private int _drawTimes;
        private bool _isFightToday;
        private int _lastFightResult;
        private bool _isPresident;
        [ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]

        public int cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"guildName", DataFormat = DataFormat.Default)]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public long score
        {
            get { return _score; }
            set { _score = value; }
        }

        [ProtoMember(6, IsRequired = true, Name=@"teamLevel", DataFormat = DataFormat.TwosComplement)]
        public int teamLevel
        {
            get { return _teamLevel; }
            set { _teamLevel = value; }
        }

        [ProtoMember(7, IsRequired = true, Name=@"fightPower", DataFormat = DataFormat.TwosComplement)]
        public int fightPower
        {
            get { return _fightPower; }
            set { _fightPower = value; }
        }

        [ProtoMember(8, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [ProtoMember(9, IsRequired = true, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        public int vipLv
        {
            get { return _vipLv; }
            set { _vipLv = value; }
        }

        /// <summary>
        /// From this tag on, every member is optional. A zero value is skipped on write, and an
        /// absent field reads back as 0 because the backing field starts at 0.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(10, IsRequired = false, Name=@"serverID", DataFormat = DataFormat.TwosComplement)]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(11, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public int lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(12, IsRequired = false, Name=@"borderId", DataFormat = DataFormat.TwosComplement)]
        public int borderId
        {
            get { return _borderId; }
            set { _borderId = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(13, IsRequired = false, Name=@"winTimes", DataFormat = DataFormat.TwosComplement)]
        public int winTimes
        {
            get { return _winTimes; }
            set { _winTimes = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(14, IsRequired = false, Name=@"lossTimes", DataFormat = DataFormat.TwosComplement)]
        public int lossTimes
        {
            get { return _lossTimes; }
            set { _lossTimes = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(15, IsRequired = false, Name=@"drawTimes", DataFormat = DataFormat.TwosComplement)]
        public int drawTimes
        {
            get { return _drawTimes; }
            set { _drawTimes = value; }
        }
        /// <summary>
        /// Tag 16 is the first member whose key no longer fits in one byte: (16 &lt;&lt; 3) | 0 =
        /// 128 encodes as 0x80 0x01. Tags 16, 17 and 18 therefore cost one extra byte each when
        /// written.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name=@"isFightToday", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isFightToday
        {
            get { return _isFightToday; }
            set { _isFightToday = value; }
        }

        /// <summary>
        /// An int with DefaultValue(0), so a lastFightResult of 0 is not written. The code gives
        /// its non-zero values no meaning.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(17, IsRequired = false, Name=@"lastFightResult", DataFormat = DataFormat.TwosComplement)]
        public int lastFightResult
        {
            get { return _lastFightResult; }
            set { _lastFightResult = value; }
        }
        [ProtoMember(18, IsRequired = false, Name=@"isPresident", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isPresident
        {
            get { return _isPresident; }
            set { _isPresident = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.PlayerTeamRank
{
    /// <summary>
    /// Holds much the same members as PlayerPowerRank.data but numbers them differently: teamLevel
    /// is required at tag 5 and fightPower is optional at tag 10, while PlayerPowerRank has
    /// fightPower required at tag 5 and teamLv optional at tag 9. Bytes from one type therefore
    /// decode wrongly as the other.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _rank;
        private long _cid;
        private int _icon;
        private string _name;
        private int _teamLevel;
        private int _vipLv;
        private int _guildID;
        /// <summary>
        /// As in PlayerPowerRank, the "" initializer agrees with DefaultValue(""). That agreement
        /// keeps an empty name unwritten and restores it as "" when the field is absent.
        /// </summary>
        private string _guildName = "";
        private int _serverID;
        private int _fightPower;
        private bool _isPresident;
        [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]

        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"teamLevel", DataFormat = DataFormat.TwosComplement)]
        public int teamLevel
        {
            get { return _teamLevel; }
            set { _teamLevel = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        public int vipLv
        {
            get { return _vipLv; }
            set { _vipLv = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
        public int guildID
        {
            get { return _guildID; }
            set { _guildID = value; }
        }

        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(9, IsRequired = false, Name=@"serverID", DataFormat = DataFormat.TwosComplement)]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }

        /// <summary>
        /// Optional here, so a fightPower of 0 vanishes from the wire and reads back as 0. The
        /// decoder cannot tell "not sent" from "zero".
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(10, IsRequired = false, Name=@"fightPower", DataFormat = DataFormat.TwosComplement)]
        public int fightPower
        {
            get { return _fightPower; }
            set { _fightPower = value; }
        }
        [ProtoMember(11, IsRequired = false, Name=@"isPresident", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isPresident
        {
            get { return _isPresident; }
            set { _isPresident = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.PrizeGroup
{
    /// <summary>
    /// days and status are required. prizeList is optional and repeated, and nests PrizeItem.data
    /// messages.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _days;
        private int _status;
        /// <summary>
        /// A getter-only list, so decoding appends to it. It stays empty, not null, when no prize
        /// entries arrive.
        /// </summary>
        private readonly List<core.PrizeItem.data> _prizeList = new List<core.PrizeItem.data>();
        [ProtoMember(1, IsRequired = true, Name=@"days", DataFormat = DataFormat.TwosComplement)]
        public int days
        {
            get { return _days; }
            set { _days = value; }
        }

        /// <summary>
        /// Declared between tag 1 and tag 3. Only the tag number identifies a member on the wire,
        /// so moving this property in the source changes nothing. Renumbering it breaks reading of
        /// data already written.
        /// </summary>
        [ProtoMember(2, Name=@"prizeList", DataFormat = DataFormat.Default)]
        public List<core.PrizeItem.data> prizeList
        {
            get { return _prizeList; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.PrizeItem
{
    /// <summary>
    /// Two required varint ints. Every instance therefore costs at least four bytes on the wire:
    /// two one-byte keys and two values, for values under 128.
    /// </summary>
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _uniformId;
        private int _number;
        [ProtoMember(1, IsRequired = true, Name=@"uniformId", DataFormat = DataFormat.TwosComplement)]

        public int uniformId
        {
            get { return _uniformId; }
            set { _uniformId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
namespace core.Puzzle
{
    /// <summary>
    /// x, y and color are all required. color is an enum encoded as a varint of its numeric value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PuzzleItem")]
    public class PuzzleItem : IExtensible
    {
        private int _x;
        private int _y;
        private core.ProtoEnum.PuzzleColor _color;
        [ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = DataFormat.TwosComplement)]

        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Negative enum values would cost ten bytes under TwosComplement, as with negative ints.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"color", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.PuzzleColor color
        {
            get { return _color; }
            set { _color = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// All eight members are required, so every row writes all of them. The two strings start null
    /// and must be set before encoding. cid is int here, unlike the long cid of the power and team
    /// rank rows.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PuzzleRank")]
    public class PuzzleRank : IExtensible
    {
        private int _rank;
        private int _cid;
        private string _playerName;
        private int _score;
        private int _icon;
        private int _iconBorder;
        private int _lvl;
        private string _guildName;
        [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]

        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public int cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"playerName", DataFormat = DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [ProtoMember(6, IsRequired = true, Name=@"iconBorder", DataFormat = DataFormat.TwosComplement)]
        public int iconBorder
        {
            get { return _iconBorder; }
            set { _iconBorder = value; }
        }

        [ProtoMember(7, IsRequired = true, Name=@"lvl", DataFormat = DataFormat.TwosComplement)]
        public int lvl
        {
            get { return _lvl; }
            set { _lvl = value; }
        }

        [ProtoMember(8, IsRequired = true, Name=@"guildName", DataFormat = DataFormat.Default)]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Three ID and count pairs in fixed slots, at tags 1 to 6, plus linkTime. Every member is
    /// required, so an unused slot still writes its zero ID and zero count: two bytes each.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PuzzlePrize")]
    public class PuzzlePrize : IExtensible
    {
        private int _uItemID1;
        private int _uItemCount1;
        private int _uItemID2;
        private int _uItemCount2;
        private int _uItemID3;
        private int _uItemCount3;
        private int _linkTime;
        [ProtoMember(1, IsRequired = true, Name=@"uItemID1", DataFormat = DataFormat.TwosComplement)]

        public int uItemID1
        {
            get { return _uItemID1; }
            set { _uItemID1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"uItemCount1", DataFormat = DataFormat.TwosComplement)]
        public int uItemCount1
        {
            get { return _uItemCount1; }
            set { _uItemCount1 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"uItemID2", DataFormat = DataFormat.TwosComplement)]
        public int uItemID2
        {
            get { return _uItemID2; }
            set { _uItemID2 = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"uItemCount2", DataFormat = DataFormat.TwosComplement)]
        public int uItemCount2
        {
            get { return _uItemCount2; }
            set { _uItemCount2 = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"uItemID3", DataFormat = DataFormat.TwosComplement)]
        public int uItemID3
        {
            get { return _uItemID3; }
            set { _uItemID3 = value; }
        }

        [ProtoMember(6, IsRequired = true, Name=@"uItemCount3", DataFormat = DataFormat.TwosComplement)]
        public int uItemCount3
        {
            get { return _uItemCount3; }
            set { _uItemCount3 = value; }
        }

        /// <summary>
        /// Required and last in tag order. The code attaches no unit to it.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"linkTime", DataFormat = DataFormat.TwosComplement)]
        public int linkTime
        {
            get { return _linkTime; }
            set { _linkTime = value; }
        }

        /// <summary>
        /// Gives PuzzlePrize the same unknown-field store that every other contract here keeps in
        /// its own field.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The same lazy helper call as in the other classes. Each instance owns its own extension
        /// data.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

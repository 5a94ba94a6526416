/*
 * Holds one configurable task as seen by protobuf-net: an id, title, description, status, icon, a
 * repeated list of UniformItem entries, a url and a reminder text, numbered 1 to 8. Every scalar
 * is optional and carries a DefaultValue that equals its field initializer. Because of this, a
 * value left at its default is not written, and a reader that finds it missing keeps the same
 * default. A freshly built or sparsely filled message therefore stays small, while all strings
 * read back as empty rather than null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.ConfigTask
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired false together with DefaultValue(0) makes protobuf-net skip id whenever it is
        /// 0; the initializer and the attribute must stay equal, or a skipped value would read back
        /// differently from what was sent.
        /// </summary>
        private int _id  = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// string.Empty matches DefaultValue(""), so an empty title is omitted on write and decodes
        /// as empty, never as null.
        /// </summary>
        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _describe = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string describe
        {
            get { return _describe; }
            set { _describe = value; }
        }
        /// <summary>
        /// Status 0 is indistinguishable on the wire from an unset status, because both produce no
        /// field 4.
        /// </summary>
        private int _status  = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Repeated field 6 with no default: each item is written as its own field entry in list
        /// order, and deserialization appends to this existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
        [global::ProtoBuf.ProtoMember(6, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.UniformItem.data> itemList
        {
            get { return _itemList; }
        }

        private string _url = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        /// <summary>
        /// Same pattern as the other strings: omitted when empty, restored as empty.
        /// </summary>
        private string _reminder = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reminder", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reminder
        {
            get { return _reminder; }
            set { _reminder = value; }
        }
        /// <summary>
        /// Unknown fields read from a newer sender are parked here and re-emitted when the object
        /// is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006

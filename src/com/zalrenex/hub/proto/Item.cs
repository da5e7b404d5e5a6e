/*
 * Protobuf contract for a post's author, with icon, name, sinaId and locName as optional fields 1
 * to 4. Each backing field starts at the value its DefaultValue attribute names, so an absent
 * field reads back as "" or 0, and protobuf-net leaves out of its output any member still holding
 * that default. Fields the contract does not declare are kept by the extension object and written
 * back on serialization.
 */
#pragma warning disable 1591

#region Designer generated code

namespace com.zalrenex.hub.proto {
  
  #region Messages
  /// <summary>
  /// The author of a post; all fields are optional and default to empty or zero.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"Item")]
  public class Item : global::ProtoBuf.IExtensible {
    #region Fields

    private string _icon = "";

    private string _name = "";

    /// <summary>
    /// Numeric id with ZigZag encoding, like the ids of WeiboContent.
    /// </summary>
    private long _sinaId = 0L;

    private string _locName = "";

    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon {
      get {
        return _icon;
      }
      set {
        _icon = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get {
        return _name;
      }
      set {
        _name = value;
      }
    }

    /// <summary>
    /// ZigZag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4 before the varint is written, so a small
    /// negative id takes one byte rather than ten.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(0L)]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"sinaId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long sinaId {
      get {
        return _sinaId;
      }
      set {
        _sinaId = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"locName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string locName {
      get {
        return _locName;
      }
      set {
        _locName = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  #endregion
}

#endregion Designer generated code

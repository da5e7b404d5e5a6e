#pragma warning disable 1591

#region Designer generated code

namespace com.zalrenex.hub.proto {
  
  #region Messages
  /// <summary>
  /// Category of a post; its fields are kept unread by the extension object.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"Category")]
  public class Category : global::ProtoBuf.IExtensible {
    #region Fields
    private global::ProtoBuf.IExtension extensionObject;
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  #endregion
}

#endregion Designer generated code

/*
 * Declares the protobuf enum of the services a list can come from, nested in a message with no
 * fields of its own, whose unknown fields the extension object keeps. Values start at 1, so the
 * enum's default 0 names neither SINA nor TT.
 */
#pragma warning disable 1591

#region Designer generated code

namespace com.zalrenex.hub.proto {
  
  #region Messages
  /// <summary>
  /// Holds the enum of the services that a list can come from.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"FromType")]
  public class FromType : global::ProtoBuf.IExtensible {
    #region Fields
    private global::ProtoBuf.IExtension extensionObject;
    #endregion

    #region Enums
    [global::ProtoBuf.ProtoContractAttribute(Name=@"TypeFrom")]
    public enum TypeFrom {

      [global::ProtoBuf.ProtoEnumAttribute(Name=@"SINA")]
      SINA = 1,

      [global::ProtoBuf.ProtoEnumAttribute(Name=@"TT")]
      TT = 2
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  #endregion
}

#endregion Designer generated code

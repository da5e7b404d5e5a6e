#pragma warning disable 1591

#region Designer generated code

namespace com.zalrenex.hub.proto {
  
  #region Messages
  /// <summary>
  /// Tags 1 and 2 are required reference members with no initializer, so both stay null until set
  /// or read; tags 3 to 9 are optional.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"DetailResponse")]
  public class DetailResponse : global::ProtoBuf.IExtensible {
    #region Fields

    private Response _response;

    private Account _account;

    /// <summary>
    /// The int members use ZigZag, so small negatives stay short: -1 is written as varint 1, 1 as
    /// 2, -2 as 3.
    /// </summary>
    private int _sex = 0;

    /// <summary>
    /// The empty-string default means an empty address is omitted from the output, and one absent
    /// from the input reads back as empty rather than null.
    /// </summary>
    private string _address = "";

    private int _approved2Mobile = 0;

    private int _approved2Email = 0;

    private int _approved2SinaWeibo = 0;

    private int _approved2TTWeibo = 0;

    private string _sinaWeiboUserName = "";

    /// <summary>
    /// Created lazily by GetExtensionObject to hold fields whose tags this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Response response {
      get {
        return _response;
      }
      set {
        _response = value;
      }
    }

    /// <summary>
    /// Tag numbers, not property names, identify members on the wire; renumbering one makes
    /// previously written data decode into the wrong member.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Account account {
      get {
        return _account;
      }
      set {
        _account = value;
      }
    }

    /// <summary>
    /// DefaultValue(0) matches the field initializer, so a zero sex is left off the wire and a
    /// missing one reads as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int sex {
      get {
        return _sex;
      }
      set {
        _sex = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string address {
      get {
        return _address;
      }
      set {
        _address = value;
      }
    }

    /// <summary>
    /// The four approved2 members share this pattern: optional, ZigZag, default 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"approved2Mobile", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int approved2Mobile {
      get {
        return _approved2Mobile;
      }
      set {
        _approved2Mobile = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"approved2Email", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int approved2Email {
      get {
        return _approved2Email;
      }
      set {
        _approved2Email = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"approved2SinaWeibo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int approved2SinaWeibo {
      get {
        return _approved2SinaWeibo;
      }
      set {
        _approved2SinaWeibo = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"approved2TTWeibo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int approved2TTWeibo {
      get {
        return _approved2TTWeibo;
      }
      set {
        _approved2TTWeibo = value;
      }
    }

    /// <summary>
    /// Tag 9 is the highest declared; a reader that meets a higher tag keeps it in the extension
    /// object instead of dropping it.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"sinaWeiboUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sinaWeiboUserName {
      get {
        return _sinaWeiboUserName;
      }
      set {
        _sinaWeiboUserName = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    /// <summary>
    /// With createIfMissing false and nothing stored, the library returns null; with true it
    /// allocates the store on first use through the ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  /// <summary>
  /// All five members are required, so each is written even when it holds its default value.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SinaBandingRequest")]
  public class SinaBandingRequest : global::ProtoBuf.IExtensible {
    #region Fields

    private string _token;

    /// <summary>
    /// Required long with no initializer, so an unset instance writes 0.
    /// </summary>
    private long _userId;

    private string _userName;

    private string _oauthToken;

    private string _tokenSecret;

    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string token {
      get {
        return _token;
      }
      set {
        _token = value;
      }
    }

    /// <summary>
    /// ZigZag on a long: 300 becomes 600 on the wire, which takes two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long userId {
      get {
        return _userId;
      }
      set {
        _userId = value;
      }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userName {
      get {
        return _userName;
      }
      set {
        _userName = value;
      }
    }

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"oauthToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string oauthToken {
      get {
        return _oauthToken;
      }
      set {
        _oauthToken = value;
      }
    }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"tokenSecret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tokenSecret {
      get {
        return _tokenSecret;
      }
      set {
        _tokenSecret = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  /// <summary>
  /// Carries only tag 1; SinaUnBandingResponse and UserForgotPasswordResponse repeat this shape,
  /// each as a separate class with its own extension store.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SinaBandingResponse")]
  public class SinaBandingResponse : global::ProtoBuf.IExtensible {
    #region Fields

    private Response _response;

    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Response response {
      get {
        return _response;
      }
      set {
        _response = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  /// <summary>
  /// A single required token field; unlike the optional strings it has no empty-string initializer,
  /// so it is null until assigned.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SinaUnBandingRequest")]
  public class SinaUnBandingRequest : global::ProtoBuf.IExtensible {
    #region Fields

    private string _token;

    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string token {
      get {
        return _token;
      }
      set {
        _token = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  [global::ProtoBuf.ProtoContractAttribute(Name=@"SinaUnBandingResponse")]
  public class SinaUnBandingResponse : global::ProtoBuf.IExtensible {
    #region Fields

    private Response _response;

    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Response response {
      get {
        return _response;
      }
      set {
        _response = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  /// <summary>
  /// The extension field is declared before email here, which changes nothing on the wire because
  /// tags, not field order, identify members.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"UserForgotPasswordRequest")]
  public class UserForgotPasswordRequest : global::ProtoBuf.IExtensible {
    #region Fields
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// email is optional with an empty default, so an instance with no email set serializes to no
    /// bytes at all.
    /// </summary>
    private string _email = "";
    #endregion
    #region Properties

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string email {
      get {
        return _email;
      }
      set {
        _email = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  [global::ProtoBuf.ProtoContractAttribute(Name=@"UserForgotPasswordResponse")]
  public class UserForgotPasswordResponse : global::ProtoBuf.IExtensible {
    #region Fields

    private Response _response;

    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    /// <summary>
    /// Required tag 1, so the response member is always written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Response response {
      get {
        return _response;
      }
      set {
        _response = value;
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

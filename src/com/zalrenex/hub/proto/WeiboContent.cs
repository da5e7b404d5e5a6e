/*
 * Declares the protobuf-net contract for one post on the wire, with twenty-one optional members
 * numbered 1 to 21. Each member pairs a private field with a property, and every field initializer
 * matches its DefaultValue attribute, so default values are omitted when writing and absent tags
 * read back as those defaults. Strings default to empty, counters and ids to zero, category and
 * item to null, and switchPic to false. ItemObject inherits this class and, when built from
 * another instance, overwrites item, the ids, the text, source and two images with cleaned copies.
 */
#pragma warning disable 1591

#region Designer generated code

namespace com.zalrenex.hub.proto {
  
  #region Messages
  [global::ProtoBuf.ProtoContractAttribute(Name=@"WeiboContent")]
  public class WeiboContent : global::ProtoBuf.IExtensible {
    #region Fields

    private Category _category = null;

    /// <summary>
    /// Null when tag 2 is absent; ItemObject's copying constructor reads icon, name, sinaId and
    /// locName from it.
    /// </summary>
    private Item _item = null;

    /// <summary>
    /// Raw text; ItemObject strips [img] blocks and anchor tags from it and from retweetedcontent.
    /// </summary>
    private string _content = "";

    private string _img1 = "";

    /// <summary>
    /// ItemObject passes img2 and img4 through its image check, which swaps the thumbnail marker
    /// and blanks GIF addresses.
    /// </summary>
    private string _img2 = "";

    /// <summary>
    /// ItemObject strips every HTML tag from source before prefixing it.
    /// </summary>
    private string _source = "";

    /// <summary>
    /// Parsed by Convert.ToDateTime in ItemObject; the empty default fails to parse, which makes
    /// ItemObject fall back to timeLeft.
    /// </summary>
    private string _weibocreateTime = "";

    private string _createTimestamp = "";

    private string _weibocontentId = "";

    private string _retweetedstatus = "";

    private string _img3 = "";

    private string _img4 = "";

    private string _retweetedcontent = "";

    /// <summary>
    /// ItemObject shows this text as is when weibocreateTime cannot be parsed.
    /// </summary>
    private string _timeLeft = "";

    /// <summary>
    /// Counts use ZigZag: 5 is written as varint 10, -3 as 5.
    /// </summary>
    private int _forwardCount = 0;

    private int _reviewCount = 0;

    /// <summary>
    /// Numeric id, separate from the string weibocontentId at tag 9; ItemObject copies both.
    /// </summary>
    private long _contentId = 0L;

    private long _toaccountId = 0L;

    private string _tonickname = "";

    private long _retweetWeibocontentId = 0L;

    private bool _switchPic = false;
    /// <summary>
    /// Holds fields with tags outside 1 to 21 so they are written back unchanged on
    /// reserialization; GetExtensionObject creates it on first request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    #endregion
    #region Properties

    /// <summary>
    /// Null both by default and when tag 1 is absent from the input.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Category category {
      get {
        return _category;
      }
      set {
        _category = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Item item {
      get {
        return _item;
      }
      set {
        _item = value;
      }
    }

    /// <summary>
    /// The empty default means an empty content is not written and an absent one reads back as
    /// empty, not null.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content {
      get {
        return _content;
      }
      set {
        _content = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"img1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string img1 {
      get {
        return _img1;
      }
      set {
        _img1 = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"img2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string img2 {
      get {
        return _img2;
      }
      set {
        _img2 = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string source {
      get {
        return _source;
      }
      set {
        _source = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"weibocreateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string weibocreateTime {
      get {
        return _weibocreateTime;
      }
      set {
        _weibocreateTime = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"createTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string createTimestamp {
      get {
        return _createTimestamp;
      }
      set {
        _createTimestamp = value;
      }
    }

    /// <summary>
    /// String id at tag 9; ItemObject copies it verbatim.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"weibocontentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string weibocontentId {
      get {
        return _weibocontentId;
      }
      set {
        _weibocontentId = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"retweetedstatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string retweetedstatus {
      get {
        return _retweetedstatus;
      }
      set {
        _retweetedstatus = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"img3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string img3 {
      get {
        return _img3;
      }
      set {
        _img3 = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"img4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string img4 {
      get {
        return _img4;
      }
      set {
        _img4 = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"retweetedcontent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string retweetedcontent {
      get {
        return _retweetedcontent;
      }
      set {
        _retweetedcontent = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string timeLeft {
      get {
        return _timeLeft;
      }
      set {
        _timeLeft = value;
      }
    }

    /// <summary>
    /// DefaultValue(0) matches the initializer, so a zero count is omitted and a missing count
    /// reads as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"forwardCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int forwardCount {
      get {
        return _forwardCount;
      }
      set {
        _forwardCount = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(0)]
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"reviewCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int reviewCount {
      get {
        return _reviewCount;
      }
      set {
        _reviewCount = value;
      }
    }

    /// <summary>
    /// The long ids use ZigZag too, so 300 is written as 600, two varint bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(0L)]
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"contentId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long contentId {
      get {
        return _contentId;
      }
      set {
        _contentId = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(0L)]
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"toaccountId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long toaccountId {
      get {
        return _toaccountId;
      }
      set {
        _toaccountId = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"tonickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tonickname {
      get {
        return _tonickname;
      }
      set {
        _tonickname = value;
      }
    }

    [global::System.ComponentModel.DefaultValueAttribute(0L)]
    [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"retweetWeibocontentId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long retweetWeibocontentId {
      get {
        return _retweetWeibocontentId;
      }
      set {
        _retweetWeibocontentId = value;
      }
    }

    /// <summary>
    /// A bool in Default format is written as varint 0 or 1; since false is the default, only true
    /// appears on the wire.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(false)]
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"switchPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool switchPic {
      get {
        return _switchPic;
      }
      set {
        _switchPic = value;
      }
    }
    #endregion

    #region Overriden from ProtoBuf.IExtensible
    /// <summary>
    /// Delegates to protobuf-net's helper, which allocates extensionObject only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

  }

  #endregion
}

#endregion Designer generated code

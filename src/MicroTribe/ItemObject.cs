/*
 * Turns one raw post message into a display-ready object that the UI can bind to. The copying
 * constructor runs InitItemContent, which copies the author fields and ids, strips embedded images
 * and link tags from the text, and rewrites or drops picture addresses. It then derives the
 * Visibility properties from the cleaned strings and formats a relative publish time. Because
 * ItemObject is itself a WeiboContent, the cleaned values overwrite the inherited message
 * properties, and the display properties are computed once, at construction.
 */
#region Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Text.RegularExpressions;
#endregion

namespace MicroTribe
{
    /// <summary>
    /// 一条微博内容
    /// </summary>
    public class ItemObject : com.zalrenex.hub.proto.WeiboContent
    {
        #region 常量

        /// <summary>
        /// 图片缩略图标志
        /// </summary>
        private const string _thumbnail = "thumbnail";

        /// <summary>
        /// 图片大图标志
        /// </summary>
        private const string _middle = "bmiddle";

        /// <summary>
        /// 去除超链接模式
        /// </summary>
        private const string _htmlTagPattern = @"<(.|\n)*?>";

        /// <summary>
        /// 去除内嵌图片模式
        /// </summary>
        private const string _imgPattern = @"\[img\].*?\[/img\]";

        #endregion

        #region fields

        private string _publishtime;

        private string _authorImageTag;

        private System.Windows.Visibility _contentVisibility;

        private System.Windows.Visibility _img2Visibility;

        private System.Windows.Visibility _retweetedVisibility;

        private System.Windows.Visibility _retweetedContentVisibility;

        private System.Windows.Visibility _img4Visibility;

        #endregion

        #region constructors

        /// <summary>
        /// Leaves PublishTimeText and AuthorImageTag null and every Visibility at the enum default,
        /// Visible, since nothing here calls InitItemContent.
        /// </summary>
        public ItemObject()
        { }

        public ItemObject(com.zalrenex.hub.proto.WeiboContent weiboContent)
        {
            InitItemContent(weiboContent);
        }

        #endregion

        #region 引用界面展现的属性

        /// <summary>
        /// 微博发布时间
        /// </summary>
        public string PublishTimeText
        {
            get { return _publishtime; }
        }

        public string AuthorImageTag
        {
            get { return _authorImageTag; }
            private set { _authorImageTag = value; }
        }

        public System.Windows.Visibility ContentVisibility
        {
            get { return _contentVisibility; }
            private set { _contentVisibility = value; }
        }

        public System.Windows.Visibility Img2Visibility
        {
            get { return _img2Visibility; }
            private set { _img2Visibility = value; }
        }

        public System.Windows.Visibility RetweetedVisibility
        {
            get { return _retweetedVisibility; }
            private set { _retweetedVisibility = value; }
        }

        public System.Windows.Visibility RetweetedContentVisibility
        {
            get { return _retweetedContentVisibility; }
            private set { _retweetedContentVisibility = value; }
        }

        public System.Windows.Visibility Img4Visibility
        {
            get { return _img4Visibility; }
            private set { _img4Visibility = value; }
        }

        #endregion
       
        #region private void InitItemContent(com.zalrenex.hub.proto.WeiboContent weiboContent)

        /// <summary>
        /// 获取微博原始数据，转换为微博对象实体
        /// </summary>
        /// <param name="weiboContent"></param>
        private void InitItemContent(com.zalrenex.hub.proto.WeiboContent weiboContent)
        {
            // Builds a fresh Item holding only icon, trimmed name, sinaId and locName, so this
            // object does not share the source's Item instance.
            this.item = new com.zalrenex.hub.proto.Item()
            {
                icon = weiboContent.item.icon,
                name = weiboContent.item.name.Trim(),
                sinaId = weiboContent.item.sinaId,
                locName = weiboContent.item.locName
            };
            // The author image key depends on static page state: locName for the TT resource type,
            // otherwise sinaId converted to text.
            if (ItemListPivotPage.ResourceType == com.zalrenex.hub.proto.FromType.TypeFrom.TT)
            {
                AuthorImageTag = this.item.locName;
            }
            else
            {
                AuthorImageTag = this.item.sinaId.ToString();
            }

            this.contentId = weiboContent.contentId;
            this.weibocontentId = weiboContent.weibocontentId;
            this.content = ReplaceImagesAndLinks(weiboContent.content);
            this.img2 = CheckImage(weiboContent.img2);
            this.retweetedcontent = ReplaceImagesAndLinks(weiboContent.retweetedcontent);
            this.img4 = CheckImage(weiboContent.img4);

            // Must run after content, img2, retweetedcontent and img4 are assigned, because the
            // visibilities are read from those cleaned values; a GIF blanked by CheckImage
            // therefore collapses its image.
            SetContentVisibilities();
            // Strips every HTML tag from source before adding the prefix, so "<a href=x>abc</a>"
            // becomes the prefix followed by "abc".
            this.source = "来自" + Regex.Replace(weiboContent.source, _htmlTagPattern, string.Empty);            

            SetCreateTime(weiboContent);

        }

        /// <summary>
        /// 去除内嵌的图片，去除连接
        /// </summary>
        /// <param name="contentStr"></param>
        private string ReplaceImagesAndLinks(string contentStr)
        {
            //去除 [img]...[/img]
            string mainContent = Regex.Replace(contentStr, _imgPattern, string.Empty);
            //去除 </a>
            mainContent = Regex.Replace(mainContent, "</a>", string.Empty, RegexOptions.IgnoreCase);
            //去除 <a.*?>
            mainContent = Regex.Replace(mainContent, "<a.*?>", string.Empty, RegexOptions.IgnoreCase);
            // Both patterns are lazy, so each image or link tag goes up to its own end. For
            // "see <a x>here</a> now", the "</a>" goes first and "<a x>" is then removed.
            return mainContent;
        }

        /// <summary>
        /// 图片检查(去除缩略图，去除gif)
        /// </summary>
        /// <param name="imgStr"></param>
        private string CheckImage(string imgStr)
        {
            // An empty address passes through unchanged. Otherwise "p/thumbnail/a.jpg" becomes
            // "p/bmiddle/a.jpg" and is kept, while "p/thumbnail/a.GIF" or any result under four
            // characters becomes empty; the extension test ignores case.
            string result = imgStr;
            if (result != string.Empty)
            {
                //缩略图地址替换为原图地址
                result = result.Replace(_thumbnail, _middle);
                if (result.Length < 4 || result.Substring(result.Length - 4).ToUpperInvariant() == ".GIF")
                {
                    result = string.Empty;
                }
            }
            return result;
        }

        private void SetCreateTime(com.zalrenex.hub.proto.WeiboContent weiboContent)
        {
            DateTime publishTime;

            try
            {
                // An unparsable value, including the default empty string, throws FormatException,
                // and the server-supplied timeLeft text is shown as is.
                publishTime = Convert.ToDateTime(weiboContent.weibocreateTime);
            }
            catch (FormatException)
            {
                _publishtime = weiboContent.timeLeft;
                return;
            }

            // Negative when the publish time lies ahead of the local clock; such spans fall into
            // the first branch and show the one-second text.
            TimeSpan timeLeft = DateTime.Now.Subtract(publishTime);
   
            //如果微博是一分钟内发布的显示是xx秒钟前
            if (timeLeft.TotalSeconds < 60)
            {
                // Seconds is the whole-seconds component, so a 0.4 s span shows 1 and a 59.9 s
                // span shows 59.
                _publishtime = (timeLeft.Seconds < 1 ? "1" : timeLeft.Seconds.ToString()) + "秒钟前";
            }
            //如果微博是一小时前发布的显示是xx分钟前
            else if (timeLeft.TotalMinutes < 60 && timeLeft.TotalMinutes >= 0)
            {
                // Example: posted 10:00, now 10:45:30 gives TotalMinutes 45.5 and Minutes 45,
                // shown as 45 with the minutes suffix. The lower bound always holds here because
                // negative spans were taken by the first branch.
                _publishtime = timeLeft.Minutes + "分钟前";
            }
            //如果微博是当天发布的，如果微博是今天发布的，显示今天，与具体时间(今天 00:00)
            else if (publishTime.Date == DateTime.Today)
            {
                // Reached for spans of an hour or more on the same calendar day; H:mm has no
                // leading zero on the hour, so 7:05 prints as 7:05.
                _publishtime = "今天" + string.Format("{0:H:mm}", publishTime);
            }
            //如果不是本日的时间，显示月份和日
            else
            {
                // A date earlier this year shows month and day only; the year is prepended for any
                // earlier calendar year.
                _publishtime = publishTime.Month.ToString() + "月" + publishTime.Day.ToString() + "日";
                //如果不是今年的日月显示年份
                if (publishTime.Year < DateTime.Today.Year)
                {
                    _publishtime = publishTime.Year.ToString() + "年" + _publishtime;
                }
            }
        }

        private void SetContentVisibilities()
        {
            // The retweet block is collapsed only when both the retweeted text and its image are
            // empty, so an image-only retweet still shows it.
            RetweetedVisibility = string.IsNullOrEmpty(this.retweetedcontent) && string.IsNullOrEmpty(this.img4)
                ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;

            ContentVisibility = SetVisibility(this.content);
            Img2Visibility = SetVisibility(this.img2);
            RetweetedContentVisibility = SetVisibility(this.retweetedcontent);
            Img4Visibility = SetVisibility(this.img4);
        }

        private System.Windows.Visibility SetVisibility(string contentString)
        {
            // Null and empty both map to Collapsed; any other string, even whitespace, is Visible.
            return string.IsNullOrEmpty(contentString)
                ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
        }

        #endregion


    }
}

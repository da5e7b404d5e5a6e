/*
 * Plain holder for one picture entry of a list: the constructor fills ItemName and WeibocontentId,
 * while ItemContent and ImageSource stay null until a caller sets them.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
#endregion

namespace MicroTribe
{
    /// <summary>
    /// 个人秀图片-列表
    /// </summary>
    public class ImageItemObject
    {
        #region constructors

        /// <summary>
        /// Neither argument is checked, so null or empty values are stored as given.
        /// </summary>
        public ImageItemObject(string itemName,string weibocontentId)
        {
            this.ItemName = itemName;
            this.WeibocontentId = weibocontentId;
        }


        #endregion

        #region public string ItemName

        public string ItemName { get; set; }

        #endregion

        #region item content

        public string ItemContent { get; set; }

        #endregion

        #region picture path

        public string ImageSource { get; set; }

        #endregion micro weibocontent id

        public string WeibocontentId { get; set; } 
    }
}

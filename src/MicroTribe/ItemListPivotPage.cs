namespace MicroTribe
{
    /// <summary>
    /// 微博列表页
    /// </summary>
    public class ItemListPivotPage
    {
        #region 引用界面展现的属性

        /// <summary>
        /// The service whose list the page shows; whoever opens the page sets it.
        /// </summary>
        public static com.zalrenex.hub.proto.FromType.TypeFrom ResourceType { get; set; }

        #endregion
    }
}

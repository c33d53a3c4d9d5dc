namespace WallPaperLite.Models
{
    /// <summary>
    /// Bing壁纸接口的返回
    /// </summary>
    public class BingModel
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 图片信息
        /// </summary>
        public BingData Data { get; set; }
    }

    /// <summary>
    /// Bing图片信息
    /// </summary>
    public class BingData
    {
        /// <summary>
        /// 图片url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
    }
}

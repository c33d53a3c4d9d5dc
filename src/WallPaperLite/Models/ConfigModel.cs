namespace WallPaperLite.Models
{
    /// <summary>
    /// 程序设置
    /// </summary>
    public class ConfigModel
    {
        /// <summary>
        /// 定时更换：Close、1Min … 2Hour
        /// </summary>
        public string TimerUpdate { get; set; }

        /// <summary>
        /// 随机类型：All、Category、MyFavorite
        /// </summary>
        public string RandowmType { get; set; }

        /// <summary>
        /// 按分类随机时的分类Cid
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// 开机自启
        /// </summary>
        public bool StartUp { get; set; }

        /// <summary>
        /// 保存下载的壁纸
        /// </summary>
        public bool IsSavePic { get; set; }
    }
}

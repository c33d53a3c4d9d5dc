using System.Collections.Generic;

namespace WallPaperLite.Models
{
    /// <summary>
    /// 壁纸列表接口的返回
    /// </summary>
    public class ShanhutechModel
    {
        /// <summary>
        /// 所属分类，由LoadAllPicture设置
        /// </summary>
        public int Cid { get; set; }

        /// <summary>
        /// 错误码，0为成功
        /// </summary>
        public int ErrNo { get; set; }

        /// <summary>
        /// 图片列表
        /// </summary>
        public ShanhutechData Data { get; set; }
    }

    /// <summary>
    /// 壁纸列表
    /// </summary>
    public class ShanhutechData
    {
        /// <summary>
        /// 图片
        /// </summary>
        public List<ShanhutecItem> List { get; set; } = new List<ShanhutecItem>();
    }

    /// <summary>
    /// 一张壁纸
    /// </summary>
    public class ShanhutecItem
    {
        /// <summary>
        /// 图片url
        /// </summary>
        public string Url { get; set; }
    }
}

using System.Collections.Generic;

namespace WallPaperLite.Models
{
    /// <summary>
    /// 壁纸分类列表
    /// </summary>
    public class CategoryModel
    {
        /// <summary>
        /// 分类
        /// </summary>
        public List<CategoryItem> List { get; set; } = new List<CategoryItem>();
    }

    /// <summary>
    /// 壁纸分类，Cid 0 为Bing
    /// </summary>
    public class CategoryItem
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public int Cid { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 菜单标题
        /// </summary>
        public string Title { get; set; }
    }
}

using WallPaperLite.Core;

namespace WallPaperLite
{
    /// <summary>
    /// 我的收藏：与最近记录相同，显示收藏的图片
    /// </summary>
    public partial class Fm_Favorite : Fm_History
    {
        public Fm_Favorite(WallPaper wallPaper) : base(wallPaper)
        {
            InitializeComponent();
            GetFiles = wallPaper.GetFavoriteFiles;
        }
    }
}

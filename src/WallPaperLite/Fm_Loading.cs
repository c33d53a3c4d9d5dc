using System.Windows.Forms;

namespace WallPaperLite
{
    /// <summary>
    /// 壁纸加载中的提示面板
    /// </summary>
    public partial class Fm_Loading : Form
    {
        public Fm_Loading()
        {
            InitializeComponent();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using WallPaperLite.Core;
using WallPaperLite.Models;

namespace WallPaperLite
{
    /// <summary>
    /// 主界面：按分类、最新或搜索浏览壁纸，每页 3×3 张，点击一张设为壁纸
    /// </summary>
    public partial class Fm_WallPaper : Form
    {
        private readonly WallPaper _wallPaper;

        private readonly PictureBox[] _pictureBoxes = new PictureBox[9];

        /// <summary>
        /// The list now shown (a category, the newest or a search), asked again for each page.
        /// </summary>
        private Func<int, ShanhutechModel> _getPage;

        private int _page = 1;

        public Fm_WallPaper(WallPaper wallPaper)
        {
            InitializeComponent();
            _wallPaper = wallPaper;
            for (int i = 0; i < _pictureBoxes.Length; i++)
            {
                _pictureBoxes[i] = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand };
                _pictureBoxes[i].Click += PictureBox_Click;
                tlp_Pictures.Controls.Add(_pictureBoxes[i], i % 3, i / 3);
            }
        }

        private void Fm_WallPaper_Load(object sender, EventArgs e)
        {
            // Cid 0 is the Bing source, which has no list. Binding selects the first category,
            // which shows its first page.
            cmb_Category.DisplayMember = nameof(CategoryItem.Title);
            cmb_Category.DataSource = Setting.Category.List.Where(x => x.Cid != 0).ToList();
        }

        private void cmb_Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Category.SelectedItem is CategoryItem category)
            {
                ShowList(page => _wallPaper.GetCategoryImageList(category.Cid.ToString(), page));
            }
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            ShowList(page => _wallPaper.GetNewImageList(page));
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            string content = txt_Search.Text.Trim();
            ShowList(page => _wallPaper.GetSearchImageList(content, page));
        }

        private void btn_Prev_Click(object sender, EventArgs e)
        {
            if (_page > 1)
            {
                ShowPage(_page - 1);
            }
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            ShowPage(_page + 1);
        }

        private void ShowList(Func<int, ShanhutechModel> getPage)
        {
            _getPage = getPage;
            ShowPage(1);
        }

        private void ShowPage(int page)
        {
            _page = page;
            lbl_Page.Text = $"第 {page} 页";
            // A failed or empty reply is an empty model, which leaves the page empty.
            List<ShanhutecItem> items = _getPage(page).Data?.List ?? new List<ShanhutecItem>();
            for (int i = 0; i < _pictureBoxes.Length; i++)
            {
                string url = i < items.Count ? items[i].Url : null;
                _pictureBoxes[i].Tag = url;
                _pictureBoxes[i].Image = null;
            }
            LoadPictures();
        }

        private async void LoadPictures()
        {
            // One picture at a time on a pool thread: the next page's request then never waits on
            // a connection that only the UI thread could free, and the pool is not starved.
            string[] urls = _pictureBoxes.Select(x => x.Tag as string).ToArray();
            for (int i = 0; i < urls.Length && urls[i] != null; i++)
            {
                string url = urls[i];
                try
                {
                    using (var client = new WebClient())
                    {
                        byte[] data = await Task.Run(() => client.DownloadData(url));
                        // The rest of a page no longer shown is dropped.
                        if (_pictureBoxes[i].Tag as string != url)
                        {
                            return;
                        }
                        _pictureBoxes[i].Image = Image.FromStream(new MemoryStream(data));
                    }
                }
                catch (Exception ex)
                {
                    FileLogger.Error(ex.ToString());
                }
            }
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            if (!(((PictureBox)sender).Tag is string url))
            {
                return;
            }
            var loading = new Fm_Loading();
            loading.Show();
            Task.Run(new Action(() =>
            {
                if (_wallPaper.GetShanhutechImageUrl(url, out string filePath) && _wallPaper.DownloadPic(url, filePath))
                {
                    _wallPaper.SetWallpaper(filePath);
                }
                Invoke(new Action(loading.Close));
            }));
        }
    }
}

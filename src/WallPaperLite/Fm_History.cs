/*
 * Shows the files that GetFiles returns as clickable thumbnails in a flow panel. A click passes
 * that file's path to WallPaper.SetWallpaper and closes the dialog. The constructor points
 * GetFiles at the history list before Load runs, so a subclass can replace it with another list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WallPaperLite.Core;

namespace WallPaperLite
{
    /// <summary>
    /// 最近记录：缩略图列表，点击一张设为壁纸。Fm_Favorite 只换了文件和标题。
    /// </summary>
    public partial class Fm_History : Form
    {
        /// <summary>
        /// Thumbnail width in pixels. Each box is 192×108 (16:9), and each bitmap keeps its image's
        /// aspect ratio at this width.
        /// </summary>
        private const int ThumbnailWidth = 192;

        private readonly WallPaper _wallPaper;

        /// <summary>
        /// 要显示的图片，新的在前
        /// </summary>
        protected Func<List<FileInfo>> GetFiles;

        public Fm_History(WallPaper wallPaper)
        {
            InitializeComponent();
            _wallPaper = wallPaper;
            GetFiles = wallPaper.GetHistoryFiles;
        }

        private void Fm_History_Load(object sender, EventArgs e)
        {
            foreach (var file in GetFiles())
            {
                try
                {
                    var pictureBox = new PictureBox
                    {
                        Size = new Size(ThumbnailWidth, ThumbnailWidth * 9 / 16),
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Cursor = Cursors.Hand,
                        Image = LoadThumbnail(file.FullName),
                        Tag = file.FullName
                    };
                    // Tag holds the full path that the click handler reads back.
                    pictureBox.Click += PictureBox_Click;
                    flp_Pictures.Controls.Add(pictureBox);
                }
                catch (Exception ex)
                {
                    // A file that cannot be read or decoded is logged and skipped, so the other
                    // thumbnails still show.
                    FileLogger.Error(ex.ToString());
                }
            }
        }

        private static Image LoadThumbnail(string path)
        {
            // The file is read into memory and closed at once: WallPaper touches and deletes
            // history files while this dialog is open.
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            using (var image = Image.FromStream(stream))
            {
                // The height follows the source's aspect ratio, so 3840×2160 gives 192×108.
                // Math.Max keeps a very wide image at least 1 pixel high.
                return new Bitmap(image, ThumbnailWidth, Math.Max(1, ThumbnailWidth * image.Height / image.Width));
            }
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            // true keeps the file in place and marks it as the most recent.
            _wallPaper.SetWallpaper((string)((PictureBox)sender).Tag, true);
            Close();
        }
    }
}

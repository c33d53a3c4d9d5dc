/*
 * Opens the picture screens directly with a new WallPaper and clicks their handlers by reflection.
 * It checks which pictures each screen shows through the PictureBox Tag values, and which files
 * end up in Curr and History. The main screen pages and searches one category, and the history
 * test seeds History with files of set ages to check its limit of nine and its order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WallPaperLite.Core;
using Xunit;

namespace WallPaperLite.Tests
{
    /// <summary>
    /// 主界面, 最近记录 and 我的收藏.
    /// </summary>
    public class ScreenTests : TestBase
    {
        /// <summary>
        /// Both dialogs lay out their pictures in a single FlowLayoutPanel, and its PictureBoxes
        /// come back in display order.
        /// </summary>
        private static PictureBox[] Pictures(Fm_History dialog) => dialog.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<PictureBox>().ToArray();

        [Fact]
        public void MainScreenBrowsesPagesAndSetsAPicture()
        {
            Setting.GetCategory();
            using (var screen = new Fm_WallPaper(new WallPaper()))
            {
                var boxes = Get<PictureBox[]>(screen, "_pictureBoxes");
                // Boxes without a picture keep a null Tag, so the size of a page is its count of
                // non-null Tags.
                string[] Page() => boxes.Select(x => x.Tag as string).Where(x => x != null).ToArray();

                // The first category, 风景, has 12 pictures.
                screen.Show();
                // Twelve pictures at nine a page give 9 on the first page and 3 on the second.
                Assert.Equal(9, Page().Length);
                Click(screen, "btn_Next_Click");
                Assert.Equal(3, Page().Length);
                Click(screen, "btn_Prev_Click");
                Assert.Equal(9, Page().Length);

                Get<TextBox>(screen, "txt_Search").Text = "cat";
                Click(screen, "btn_Search_Click");
                Assert.Equal(3, Page().Length);
                Assert.All(Page(), x => Assert.Contains("/cat_", x));
                Get<TextBox>(screen, "txt_Search").Text = "nothing";
                Click(screen, "btn_Search_Click");
                Assert.Empty(Page());

                // btn_New brings back the full first page after a search.
                Click(screen, "btn_New_Click");
                Assert.Equal(9, Page().Length);
                Click(screen, "PictureBox_Click", boxes[4]);
                WaitFor(() => Files("Curr").Length == 1 && !Application.OpenForms.OfType<Fm_Loading>().Any());
                // The file in Curr is named after the last segment of the clicked box's Tag.
                Assert.Equal(Path.GetFileName((string)boxes[4].Tag), Files("Curr").Single());
            }
        }

        [Fact]
        public void HistoryKeepsTheNewestNineAndAPickComesFirst()
        {
            var wallPaper = new WallPaper();
            Assert.True(wallPaper.DownloadTodayPic(out string today));
            string history = Path.Combine(Folder, "History");
            for (int i = 0; i < 8; i++)
            {
                string old = Path.Combine(history, $"old_{i}.jpg");
                File.Copy(today, old);
                // Ages run from now-10h for old_0 to now-3h for old_7, all older than today's
                // download.
                File.SetLastWriteTime(old, DateTime.Now.AddHours(i - 10));
            }
            Assert.True(wallPaper.DownloadShanhutechRandomPic(wallPaper.GetCategoryImageList("3"), out _));
            // Today's picture, 8 old files and the random pick make 10; keeping nine drops the
            // oldest, old_0.
            Assert.Equal(9, Files("History").Length);
            Assert.DoesNotContain("old_0.jpg", Files("History"));

            using (var dialog = new Fm_History(wallPaper))
            {
                dialog.Show();
                var boxes = Pictures(dialog);
                Assert.Equal(9, boxes.Length);
                // Pictures are shown newest first, so old_1, now the oldest, comes last.
                Assert.EndsWith("old_1.jpg", (string)boxes.Last().Tag);
                Click(dialog, "PictureBox_Click", boxes.Last());
            }
            Assert.Equal(new[] { "old_1.jpg" }, Files("Curr"));
            // Setting a history picture keeps the count at nine but makes it the newest, so it
            // leads the next dialog.
            Assert.Equal(9, Files("History").Length);
            using (var dialog = new Fm_History(wallPaper))
            {
                dialog.Show();
                Assert.EndsWith("old_1.jpg", (string)Pictures(dialog)[0].Tag);
            }

            using (var dialog = new Fm_Favorite(wallPaper))
            {
                dialog.Show();
                Assert.Equal("我的收藏", dialog.Text);
                Assert.Empty(Pictures(dialog));
            }
        }
    }
}

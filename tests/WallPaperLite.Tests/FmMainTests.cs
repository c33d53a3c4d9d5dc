/*
 * Drives Fm_Main through its private click handlers, its WndProc and its timer handler by
 * reflection, each test starting from TestBase's fresh state and Start's loaded lists. Results are
 * read from menu items' Checked and Text, from the timer's state and from the file names in the
 * Curr, History, Pic and Favorite folders. Background work is awaited by pumping the message loop
 * until the form held in _Loading is disposed, or until a folder reaches its expected file count.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WallPaperLite.Core;
using WallPaperLite.Models;
using Xunit;

namespace WallPaperLite.Tests
{
    /// <summary>
    /// The tray menu's jobs, through Fm_Main's own handlers.
    /// </summary>
    public class FmMainTests : TestBase
    {
        private static ToolStripMenuItem Item(Fm_Main main, string name) => Get<ToolStripMenuItem>(main, name);

        /// <summary>
        /// Waits only on the form currently stored in _Loading, so a test that opens overlapping
        /// loads needs a different wait.
        /// </summary>
        private static void WaitForLoading(Fm_Main main) => WaitFor(() => Get<Form>(main, "_Loading").IsDisposed);

        [Fact]
        public void FirstStartShowsTheMenuWithItsDefaults()
        {
            using (var main = Start())
            {
                var categories = Item(main, "TSMI_Category").DropDownItems.Cast<ToolStripMenuItem>().ToList();
                Assert.Equal(Setting.Category.List.Select(x => x.Title), categories.Select(x => x.Text));
                // Only the Bing entry starts checked, so a fresh config selects it as the
                // category.
                Assert.Equal(new[] { "Bing壁纸" }, categories.Where(x => x.Checked).Select(x => x.Text));
                Assert.True(Item(main, "TSMI_TimerUpdateClose").Checked);
                // Timed changing starts off, so the timer is stopped until an interval is chosen.
                Assert.False(Get<Timer>(main, "timer").Enabled);
                Assert.True(Item(main, "TSMI_RandomAll").Checked);
                Assert.Equal("版本：v" + Core.Version.AssemblyVersion, Item(main, "TSMI_Version").Text);
                // The Bing placeholder, then one list a category.
                Assert.Equal(new[] { 0, 0, 1, 2, 3 }, WallPaper.ShanhutechImageList.Select(x => x.Cid));
                // Mono shows the balloon as a window of its own.
                Assert.Contains("壁纸数据更新完成！", Application.OpenForms.Cast<Form>().Select(x => x.Text));
            }
        }

        [Fact]
        public void MenuChoicesAreKeptAfterARestart()
        {
            using (var main = Start())
            {
                Click(main, "TSMI_TimerUpdate5Min_Click");
                Click(main, "TSMI_RandomByCategory_Click");
                Click(main, "TSMI_CategoryItems_Click", Item(main, "TSMI_Category").DropDownItems[2]);
                Click(main, "TSMI_IsSave_Click");
            }
            // Once the first form is disposed, the file on disk must already hold the id of the
            // third category entry.
            Assert.Contains("\"CategoryId\": \"2\"", File.ReadAllText(Path.Combine(Folder, "config.json")));
            // Resetting the static config and lists makes the second Start rebuild its menu from
            // config.json alone, as a new process would.
            Setting.Config = new ConfigModel();
            WallPaper.ShanhutechImageList.Clear();

            using (var main = Start())
            {
                Assert.True(Item(main, "TSMI_TimerUpdate5Min").Checked);
                // Exactly one interval entry is checked, so choosing 5 minutes also cleared the
                // default 'close' entry.
                Assert.Equal(1, Item(main, "TSMI_TimerUpdate").DropDownItems.OfType<ToolStripMenuItem>().Count(x => x.Checked && x.Name.Contains("Timer")));
                Assert.True(Get<Timer>(main, "timer").Enabled);
                // 5 * 60 * 1000 = 300000 ms, the chosen 5-minute interval.
                Assert.Equal(5 * 60 * 1000, Get<Timer>(main, "timer").Interval);
                Assert.True(Item(main, "TSMI_RandomByCategory").Checked);
                Assert.False(Item(main, "TSMI_RandomAll").Checked);
                Assert.True(((ToolStripMenuItem)Item(main, "TSMI_Category").DropDownItems[2]).Checked);
                Assert.False(((ToolStripMenuItem)Item(main, "TSMI_Category").DropDownItems[0]).Checked);
                Assert.True(Item(main, "TSMI_IsSave").Checked);
            }
        }

        [Fact]
        public void TodaysPictureIsSetKeptInHistoryAndFavorited()
        {
            using (var main = Start())
            {
                // Nothing is set yet, so there is nothing to favourite.
                Click(main, "TSMI_FavoriteCurr_Click");
                Assert.Empty(Files("Favorite"));

                Click(main, "TSMI_Today_Click");
                WaitForLoading(main);
                // The set picture lands in Curr and, under the same name, in History, while Pic
                // stays empty because IsSave is still off.
                string today = Files("Curr").Single();
                Assert.Equal(new[] { today }, Files("History"));
                Assert.Empty(Files("Pic"));

                // Turns IsSave on, so downloading the same picture again also copies it to Pic.
                Click(main, "TSMI_IsSave_Click");
                Click(main, "TSMI_Today_Click");
                WaitForLoading(main);
                Assert.Equal(new[] { today }, Files("Pic"));

                Click(main, "TSMI_FavoriteCurr_Click");
                Assert.Equal(new[] { today }, Files("Favorite"));
            }
        }

        [Fact]
        public void RandomPictureFollowsTheRandomType()
        {
            using (var main = Start())
            {
                // 按分类随机, from the Ctrl+↓ hotkey's message: a picture of the chosen category.
                Setting.Config.RandowmType = "Category";
                Setting.Config.CategoryId = "2";
                // 0x0312 is WM_HOTKEY; the WParam carries the hotkey id that WndProc acts on.
                Call(main, "WndProc", Message.Create(main.Handle, 0x0312, (IntPtr)5201, IntPtr.Zero));
                WaitForLoading(main);
                string picked = Files("Curr").Single();
                // Entries of category 2 have file names starting with cat_ or dog_.
                Assert.Matches("^(cat|dog)_", picked);

                // 按收藏随机, from the menu: a favourite, which stays in Favorite.
                Call(main, "WndProc", Message.Create(main.Handle, 0x0312, (IntPtr)5202, IntPtr.Zero));
                // The second hotkey id must have put picked into Favorite, since nothing else does
                // before the favourite draw; Curr is emptied so that its one file afterwards comes
                // from that draw.
                Directory.Delete(Path.Combine(Folder, "Curr"), true);
                Setting.Config.RandowmType = "MyFavorite";
                Click(main, "TSMI_Random_Click");
                WaitForLoading(main);
                Assert.Equal(new[] { picked }, Files("Curr"));
                Assert.Equal(new[] { picked }, Files("Favorite"));

                // 全部随机, from the timer: any source, without the loading panel.
                Directory.Delete(Path.Combine(Folder, "Curr"), true);
                Setting.Config.RandowmType = "All";
                // The timer path opens no loading form, so the wait is on Curr holding one file.
                Click(main, "timer_Tick");
                WaitFor(() => Files("Curr").Length == 1);
                string current = Files("Curr").Single();

                // A stored category that no entry has: nothing is set, and the panel closes.
                Setting.Config.RandowmType = "Category";
                Setting.Config.CategoryId = "9";
                Click(main, "TSMI_Random_Click");
                WaitForLoading(main);
                Assert.Equal(new[] { current }, Files("Curr"));

                // Ctrl+↓ twice before the first ends: both loading panels close.
                Setting.Config.CategoryId = "2";
                Call(main, "WndProc", Message.Create(main.Handle, 0x0312, (IntPtr)5201, IntPtr.Zero));
                Call(main, "WndProc", Message.Create(main.Handle, 0x0312, (IntPtr)5201, IntPtr.Zero));
                // WaitForLoading sees only the form held in _Loading, so this waits until no
                // Fm_Loading from either press is still open.
                WaitFor(() => !Application.OpenForms.OfType<Fm_Loading>().Any());

                // 全部随机 before the lists are loaded: the panel closes.
                Setting.Config.RandowmType = "All";
                // Clearing the lists after Start gives the state before LoadAllPicture has filled
                // them.
                WallPaper.ShanhutechImageList.Clear();
                Click(main, "TSMI_Random_Click");
                WaitForLoading(main);
            }
        }
    }
}

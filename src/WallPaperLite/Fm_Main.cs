/*
 * Runs a tray-only wallpaper app: the form stays hidden, and its notify-icon menu, a timer and two
 * global hotkeys drive downloads, favorites and settings through one shared WallPaper instance. On
 * load it builds the category menu from the saved categories, starts a background fill of the
 * static image list, reads the saved config and syncs menu check marks, the timer and hotkeys from
 * it. Each menu handler writes a string key into Setting.Config, then a SetTSMI_ method checks the
 * matching item, applies the choice and saves the config. Downloads run on pool threads and come
 * back to the UI thread only to close their loading panel.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using WallPaperLite.Core;
using System.Collections.Generic;
using System.Threading.Tasks;
using WallPaperLite.Models;

namespace WallPaperLite
{
    public partial class Fm_Main : Form
    {
        /// <summary>
        /// The user's Startup folder; TSMI_StartUp_Click looks there for shortcuts to AppAllPath
        /// and creates or deletes them.
        /// </summary>
        public string SystemStartPath => Environment.GetFolderPath(Environment.SpecialFolder.Startup);
        /// <summary>
        /// Full path of the running executable, used both to match existing startup shortcuts and
        /// as the target of a new one.
        /// </summary>
        public string AppAllPath => Process.GetCurrentProcess().MainModule.FileName;
        /// <summary>
        /// Used as the startup shortcut's name and description and, in the designer code, as the
        /// tray icon's tooltip text.
        /// </summary>
        private const string QuickName = "WallPaper";
        public string DesktopPath => Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        /// <summary>
        /// One instance shared with every child form, so history, favorites and the main window all
        /// act on the same wallpaper state.
        /// </summary>
        private WallPaper _wallPaper = new WallPaper();
        private Fm_History _history;
        private Fm_Favorite _favorite;
        private Fm_WallPaper _main;
        private Fm_Loading _Loading = new Fm_Loading();
        /// <summary>
        /// Id passed to RegisterHotKey and compared against WParam in WndProc; the two ids only
        /// need to differ from each other and match between those two places.
        /// </summary>
        private const int HotKeyRandomPicId = 5201;
        private const int HotKeyFavoritePicId = 5202;
        public Fm_Main()
        {
            InitializeComponent();
            // Mono's NotifyIcon(IContainer) does not join the container, so the icon is added here
            // to be disposed with the form, not by a finalizer that can hang the exit; on .NET
            // adding it again changes nothing.
            components.Add(notifyIcon);
            // Runs the version check as soon as the form is built, before Load and before any menu
            // is usable.
            Core.Version.CheckAndUpdateNewVersion();
            // The child forms are built here so the Visible checks in the menu handlers have an
            // object on the first click; each click then replaces them.
            _history = new Fm_History(_wallPaper);
            _favorite = new Fm_Favorite(_wallPaper);
            _main = new Fm_WallPaper(_wallPaper);
        }
        private void TSMI_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void TSMI_Today_Click(object sender, EventArgs e)
        {
            DownloadTodayPic();
        }

        private void TSMI_Random_Click(object sender, EventArgs e)
        {
            DownloadRandomPic(true);
        }


        private void TSMI_History_Click(object sender, EventArgs e)
        {
            // A form already shown is not opened a second time; otherwise a fresh one is built and
            // shown modally.
            if (_history.Visible)
                return;
            _history = new Fm_History(_wallPaper);
            _history.ShowDialog();
        }



        private void Fm_Main_Load(object sender, EventArgs e)
        {
            // Keeps the window minimized, out of the taskbar and hidden, so the app lives only in
            // the tray.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            SetVisibleCore(false);
            // InitCategory must run before SetTSMI_Category, which checks the items it creates,
            // and before LoadAllPicture, which reads Setting.Category.List loaded by it.
            InitCategory();
            LoadAllPicture();
            // The config is read only here, so the SetTSMI_ calls below see the saved values; each
            // of them writes the config back.
            Setting.GetConfig();
            SetTSMI_TimerUpdate();
            SetTSMI_RandomType();
            SetTSMI_Category();
            TSMI_StartUp.Checked = Setting.Config.StartUp;
            TSMI_IsSave.Checked = Setting.Config.IsSavePic;
            TSMI_Version.Text = "版本：v" + Core.Version.AssemblyVersion;
            SetHotKey();
        }


        /// <summary>
        /// Each interval handler only stores its key; SetTSMI_TimerUpdate then checks the item,
        /// sets the timer and saves.
        /// </summary>
        private void TSMI_TimerUpdateClose_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "Close";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate1Min_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "1Min";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate3Min_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "3Min";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate5Min_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "5Min";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate10Min_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "10Min";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate30Min_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "30Min";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate1Hour_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "1Hour";
            SetTSMI_TimerUpdate();
        }

        private void TSMI_TimerUpdate2Hour_Click(object sender, EventArgs e)
        {
            Setting.Config.TimerUpdate = "2Hour";
            SetTSMI_TimerUpdate();
        }
        /// <summary>
        /// The random type is only stored and saved; DownloadRandomPic reads it anew on every call,
        /// so no timer change is needed.
        /// </summary>
        private void TSMI_RandomAll_Click(object sender, EventArgs e)
        {
            Setting.Config.RandowmType = "All";
            SetTSMI_RandomType();
        }

        private void TSMI_RandomByCategory_Click(object sender, EventArgs e)
        {
            Setting.Config.RandowmType = "Category";
            SetTSMI_RandomType();
        }

        private void TSMI_RandomByMyFavorite_Click(object sender, EventArgs e)
        {
            Setting.Config.RandowmType = "MyFavorite";
            SetTSMI_RandomType();
        }

        private void TSMI_StartUp_Click(object sender, EventArgs e)
        {
            QuickStart quickStart = new QuickStart();
            // The item is toggled first, so the branch below acts on the new state.
            TSMI_StartUp.Checked = !TSMI_StartUp.Checked;
            if (TSMI_StartUp.Checked)
            {
                // When enabling, exactly one shortcut to this executable is kept: with 3 found,
                // entries 1 and 2 are deleted and entry 0 stays; with none, one is created; with
                // exactly one, nothing changes.
                List<string> quicks = quickStart.GetQuickFromFolder(SystemStartPath, AppAllPath);
                if (quicks.Count >= 2)
                {
                    for (int i = 1; i < quicks.Count; i++)
                    {
                        quickStart.DeleteFile(quicks[i]);
                    }
                }
                else if (quicks.Count < 1)
                {
                    quickStart.CreateShortcut(SystemStartPath, QuickName, AppAllPath, QuickName);
                }
            }
            else
            {
                // When disabling, every shortcut to this executable in the Startup folder is
                // deleted.
                List<string> quicks = quickStart.GetQuickFromFolder(SystemStartPath, AppAllPath);
                if (quicks.Count > 0)
                {
                    foreach (var item in quicks)
                    {
                        quickStart.DeleteFile(item);
                    }
                }
            }
            Setting.Config.StartUp = TSMI_StartUp.Checked;
            Setting.SetConfig();
        }

        private void SetTSMI_TimerUpdate()
        {
            // An empty saved value falls back to "Close", so a first run starts with the timer
            // off.
            if (string.IsNullOrWhiteSpace(Setting.Config.TimerUpdate))
            {
                Setting.Config.TimerUpdate = "Close";
            }
            // All items are cleared first so only the one matching the key ends up checked; an
            // unknown key leaves none checked and the timer as it was.
            TSMI_TimerUpdateClose.Checked = false;
            TSMI_TimerUpdate1Min.Checked = false;
            TSMI_TimerUpdate3Min.Checked = false;
            TSMI_TimerUpdate5Min.Checked = false;
            TSMI_TimerUpdate10Min.Checked = false;
            TSMI_TimerUpdate30Min.Checked = false;
            TSMI_TimerUpdate1Hour.Checked = false;
            TSMI_TimerUpdate2Hour.Checked = false;
            switch (Setting.Config.TimerUpdate)
            {
                case "Close":
                    TSMI_TimerUpdateClose.Checked = true;
                    // With the timer off the interval is still set to a positive value, 1000
                    // minutes, since it is not used while disabled.
                    SetTimer(false, 1000);
                    break;
                case "1Min":
                    TSMI_TimerUpdate1Min.Checked = true;
                    SetTimer(true, 1);
                    break;
                case "3Min":
                    TSMI_TimerUpdate3Min.Checked = true;
                    SetTimer(true, 3);
                    break;
                case "5Min":
                    TSMI_TimerUpdate5Min.Checked = true;
                    SetTimer(true, 5);
                    break;
                case "10Min":
                    TSMI_TimerUpdate10Min.Checked = true;
                    SetTimer(true, 10);
                    break;
                case "30Min":
                    TSMI_TimerUpdate30Min.Checked = true;
                    SetTimer(true, 30);
                    break;
                case "1Hour":
                    TSMI_TimerUpdate1Hour.Checked = true;
                    SetTimer(true, 60);
                    break;
                case "2Hour":
                    TSMI_TimerUpdate2Hour.Checked = true;
                    SetTimer(true, 120);
                    break;
                default:
                    break;
            }
            // Saves on every call, including the one from Load, so a defaulted value is written
            // back.
            Setting.SetConfig();
        }

        private void SetTSMI_RandomType()
        {
            // An empty value falls back to "All", mirroring SetTSMI_TimerUpdate.
            if (string.IsNullOrWhiteSpace(Setting.Config.RandowmType))
            {
                Setting.Config.RandowmType = "All";
            }
            TSMI_RandomAll.Checked = false;
            TSMI_RandomByCategory.Checked = false;
            TSMI_RandomByMyFavorite.Checked = false;
            switch (Setting.Config.RandowmType)
            {
                case "All":
                    TSMI_RandomAll.Checked = true;
                    break;
                case "Category":
                    TSMI_RandomByCategory.Checked = true;
                    break;
                case "MyFavorite":
                    TSMI_RandomByMyFavorite.Checked = true;
                    break;
                default:
                    break;
            }
            Setting.SetConfig();
        }

        private void SetTimer(bool enabled, int min)
        {
            // Minutes become milliseconds: 120 gives 120 * 1000 * 60 = 7,200,000 ms; the largest
            // value used, 1000, gives 60,000,000, which fits in an int.
            timer.Interval = min * 1000 * 60;
            timer.Enabled = enabled;
            if (enabled)
            {
                timer.Start();
            }
            else
            {
                timer.Stop();
            }
        }

        private void DownloadTodayPic()
        {
            // The panel is shown on the UI thread before the download moves to a pool thread;
            // EndLoading closes it whether or not the download succeeded.
            var loading = StartLoading();
            Task.Run(new Action(() =>
            {
                if (_wallPaper.DownloadTodayPic(out string savedPath))
                {
                    _wallPaper.SetWallpaper(savedPath, false);
                }
                EndLoading(loading);
            }));
        }

        private void DownloadRandomPic(bool showLoading)
        {
            // Timer ticks pass false, so no panel appears for unattended changes and loading stays
            // null.
            var loading = showLoading ? StartLoading() : null;
            Task.Run(new Action(() =>
            {
                // The entry for the saved CategoryId is looked up first; only the Category case
                // uses it, while All replaces it with a random one.
                var shanhutechImage = WallPaper.ShanhutechImageList.FirstOrDefault(x => x.Cid.ToString() == Setting.Config.CategoryId);
                switch (Setting.Config.RandowmType)
                {
                    case "All":
                        Random random = new Random();
                        // The index covers every entry including the placeholder at 0: with 5
                        // categories the list has 6 entries and Next(6) yields 0 to 5.
                        var index = random.Next(WallPaper.ShanhutechImageList.Count);
                        // An empty list, before LoadAllPicture ends, gives no entry.
                        shanhutechImage = WallPaper.ShanhutechImageList.ElementAtOrDefault(index);
                        DownloadRandomPic(shanhutechImage);
                        break;
                    case "Category":
                        DownloadRandomPic(shanhutechImage);
                        break;
                    case "MyFavorite":
                        Random myfRandom = new Random();
                        // Picks one saved favorite at random and sets it directly, with no
                        // download; with no favorites nothing happens. It passes true where the
                        // download paths pass false.
                        List<System.IO.FileInfo> files = _wallPaper.GetFavoriteFiles();
                        if (files.Count > 0)
                        {
                            var idx = myfRandom.Next(files.Count);
                            _wallPaper.SetWallpaper(files[idx].FullName, true);
                        }
                        break;
                    default:
                        break;
                }
                if (showLoading)
                    EndLoading(loading);
            }));
        }

        private void DownloadRandomPic(ShanhutechModel shanhutechImage)
        {
            // There is no entry before LoadAllPicture ends, or for a CategoryId that no entry has;
            // nothing is downloaded then.
            if (shanhutechImage == null)
                return;
            // An entry whose Cid is 0 goes to the Bing download; any other Cid downloads from that
            // entry's category.
            if (shanhutechImage.Cid == 0)
            {
                if (_wallPaper.DownloadBingRandomPic(out string savedPath))
                {
                    _wallPaper.SetWallpaper(savedPath, false);
                }
            }
            else
            {
                if (_wallPaper.DownloadShanhutechRandomPic(shanhutechImage, out string savedPath))
                {
                    _wallPaper.SetWallpaper(savedPath, false);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, but the download work itself is moved to a pool thread by
        /// DownloadRandomPic.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            DownloadRandomPic(false);
        }




        private void SetTSMI_Category()
        {
            // An empty saved id falls back to "0", the id that the Category path routes to the
            // Bing download.
            if (string.IsNullOrWhiteSpace(Setting.Config.CategoryId))
            {
                Setting.Config.CategoryId = "0";
            }
            foreach (ToolStripMenuItem item in TSMI_Category.DropDownItems)
            {
                // Tag holds the Cid set in InitCategory, so it is compared as a string against the
                // saved id; exactly the matching items end up checked.
                item.Checked = item.Tag.ToString() == Setting.Config.CategoryId;
            }

            Setting.SetConfig();
        }

        private void InitCategory()
        {
            Setting.GetCategory();
            // Clearing first keeps repeated calls from adding duplicate items.
            TSMI_Category.DropDownItems.Clear();
            foreach (var item in Setting.Category.List)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem { Name = "TSMI_" + item.Name, Text = item.Title, Tag = item.Cid };
                // Removing the handler before adding it keeps a single subscription per item.
                tsmi.Click -= TSMI_CategoryItems_Click;
                tsmi.Click += TSMI_CategoryItems_Click;
                TSMI_Category.DropDownItems.Add(tsmi);
            }
        }

        private void LoadAllPicture()
        {
            Task.Run(new Action(() =>
            {
                // This placeholder entry goes in before the categories, so the list has one more
                // entry than the category list. It runs on a pool thread while menus are already
                // usable, so the list is filled here and replaces the shared static one only when
                // complete; until then random picks see the empty list.
                var imageList = new List<ShanhutechModel> { new ShanhutechModel() };
                foreach (var category in Setting.Category.List)
                {
                    var image = _wallPaper.GetCategoryImageList(category.Cid.ToString(), 1, 2000);
                    // The returned entry's Cid is overwritten with the category's, so
                    // DownloadRandomPic can find it by CategoryId.
                    image.Cid = category.Cid;
                    imageList.Add(image);
                }
                WallPaper.ShanhutechImageList = imageList;
                // The balloon only appears once the whole list has been assigned.
                notifyIcon.ShowBalloonTip(2000, "提示", $"壁纸数据更新完成！", ToolTipIcon.Info);
            }));
        }

        private void TSMI_CategoryItems_Click(object sender, EventArgs e)
        {
            var tsmi = sender as ToolStripMenuItem;
            // Stores the clicked item's Cid as the new category; SetTSMI_Category moves the check
            // mark and saves.
            Setting.Config.CategoryId = tsmi.Tag.ToString();
            SetTSMI_Category();
        }

        private void TSMI_IsSave_Click(object sender, EventArgs e)
        {
            TSMI_IsSave.Checked = !(TSMI_IsSave.Checked);
            Setting.Config.IsSavePic = TSMI_IsSave.Checked;
            Setting.SetConfig();
        }

        private void TSMI_Update_Click(object sender, EventArgs e)
        {
            // A balloon is shown only when the check reports no update; other results show nothing
            // from this handler.
            if (!Core.Version.CheckAndUpdateNewVersion())
            {
                notifyIcon.ShowBalloonTip(2000, "提示", $"当前版本无需更新！", ToolTipIcon.Info);
            }
        }
        private void SetHotKey()
        {
            // Both hotkeys are registered against this form's handle, so their WM_HOTKEY messages
            // arrive in WndProc; the key argument is the Keys value as an integer.
            Win32API.RegisterHotKey(Handle, HotKeyRandomPicId, Win32API.KeyModifiers.Ctrl, Keys.Down.GetHashCode());
            Win32API.RegisterHotKey(Handle, HotKeyFavoritePicId, Win32API.KeyModifiers.Ctrl, Keys.Up.GetHashCode());
        }
        protected override void WndProc(ref Message m)
        {
            // 0x0312 is WM_HOTKEY; its WParam carries the id given to RegisterHotKey, which picks
            // the action.
            if (m.Msg == 0x0312)
            {
                switch (m.WParam.ToInt32())
                {
                    case HotKeyRandomPicId:
                        DownloadRandomPic(true);
                        break;
                    case HotKeyFavoritePicId:
                        FavoriteCurrPic();
                        break;
                    default:
                        break;
                }
            }
            // Every message, hotkey or not, is still passed to the base form.
            base.WndProc(ref m);
        }

        private void TSMI_HotKeyRandomPic_Click(object sender, EventArgs e)
        {
            DownloadRandomPic(true);
        }

        private void TSMI_FavoriteCurr_Click(object sender, EventArgs e)
        {
            FavoriteCurrPic();
        }

        private void FavoriteCurrPic()
        {
            // A balloon confirms success; a false result shows nothing.
            if (_wallPaper.FavoriteCurr())
            {
                notifyIcon.ShowBalloonTip(2000, "提示", $"当前壁纸收藏成功！", ToolTipIcon.Info);
            }
        }

        private void TSMI_MyFavorite_Click(object sender, EventArgs e)
        {
            if (_favorite.Visible)
                return;
            _favorite = new Fm_Favorite(_wallPaper);
            _favorite.ShowDialog();

        }

        private void TSMI_PicFolderSaved_Click(object sender, EventArgs e)
        {
            _wallPaper.OpenPicFolder();
        }

        private void TSMI_PicFolderHistory_Click(object sender, EventArgs e)
        {
            _wallPaper.OpenHistoryFolder();
        }

        private void TSMI_PicFolderFavorite_Click(object sender, EventArgs e)
        {
            _wallPaper.OpenFavoriteFolder();
        }

        private void TSMI_HotKeyFavoritePic_Click(object sender, EventArgs e)
        {
            FavoriteCurrPic();
        }

        private Fm_Loading StartLoading()
        {
            // Each download gets a panel of its own and hands it to EndLoading, so a second
            // download started before the first ends leaves no panel open.
            _Loading = new Fm_Loading();
            //开启Loading面板
            _Loading.Show();
            return _Loading;
        }

        private void EndLoading(Fm_Loading loading)
        {
            // Invoke runs the close on the UI thread, since this is called from the pool thread
            // that did the download; a null panel is skipped.
            this.Invoke(new EventHandler(delegate
            {
                loading?.Close();
            }));
        }

        private void TSMI_Main_Click(object sender, EventArgs e)
        {
            // Same reuse rule as the history and favorites windows: a visible window blocks a
            // second one, otherwise a new one is shown modally.
            if (_main.Visible)
                return;
            _main = new Fm_WallPaper(_wallPaper);
            _main.ShowDialog();
        }
    }
}

namespace WallPaperLite
{
    partial class Fm_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Today;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Random;
        private System.Windows.Forms.ToolStripMenuItem TSMI_History;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate10Min;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate30Min;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate1Hour;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate2Hour;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdateClose;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Setting;
        private System.Windows.Forms.ToolStripMenuItem TSMI_StartUp;
        private System.Windows.Forms.ToolStripMenuItem TSMI_About;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Version;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Category;
        private System.Windows.Forms.ToolStripMenuItem TSMI_IsSave;
        private System.Windows.Forms.ToolStripMenuItem TSMI_PicFolder;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Update;
        private System.Windows.Forms.ToolStripMenuItem TSMI_HotKey;
        private System.Windows.Forms.ToolStripMenuItem TSMI_HotKeyRandomPic;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MyFavorite;
        private System.Windows.Forms.ToolStripMenuItem TSMI_FavoriteCurr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem TSMI_PicFolderSaved;
        private System.Windows.Forms.ToolStripMenuItem TSMI_PicFolderHistory;
        private System.Windows.Forms.ToolStripMenuItem TSMI_PicFolderFavorite;
        private System.Windows.Forms.ToolStripMenuItem TSMI_HotKeyFavoritePic;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Main;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem TSMI_RandomAll;
        private System.Windows.Forms.ToolStripMenuItem TSMI_RandomByCategory;
        private System.Windows.Forms.ToolStripMenuItem TSMI_RandomByMyFavorite;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate1Min;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate3Min;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TimerUpdate5Min;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fm_Main));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Today = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Random = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_FavoriteCurr = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdateClose = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate10Min = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate30Min = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate1Hour = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate2Hour = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_RandomAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_RandomByCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_RandomByMyFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Category = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_History = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MyFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_StartUp = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_IsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_PicFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_PicFolderSaved = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_PicFolderHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_PicFolderFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_HotKey = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_HotKeyRandomPic = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_HotKeyFavoritePic = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_About = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Version = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.TSMI_TimerUpdate1Min = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate3Min = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TimerUpdate5Min = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = QuickName;
            this.notifyIcon.Visible = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Main,
            this.TSMI_Today,
            this.TSMI_Random,
            this.TSMI_FavoriteCurr,
            this.TSMI_TimerUpdate,
            this.TSMI_Category,
            this.toolStripSeparator3,
            this.TSMI_History,
            this.TSMI_MyFavorite,
            this.toolStripSeparator1,
            this.TSMI_Setting,
            this.TSMI_About,
            this.toolStripSeparator2,
            this.TSMI_Exit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(181, 286);
            // 
            // TSMI_Main
            // 
            this.TSMI_Main.Name = "TSMI_Main";
            this.TSMI_Main.Size = new System.Drawing.Size(180, 22);
            this.TSMI_Main.Text = "主界面";
            this.TSMI_Main.Click += new System.EventHandler(this.TSMI_Main_Click);
            // 
            // TSMI_Today
            // 
            this.TSMI_Today.Name = "TSMI_Today";
            this.TSMI_Today.Size = new System.Drawing.Size(180, 22);
            this.TSMI_Today.Text = "今日壁纸";
            this.TSMI_Today.Click += new System.EventHandler(this.TSMI_Today_Click);
            // 
            // TSMI_Random
            // 
            this.TSMI_Random.Name = "TSMI_Random";
            this.TSMI_Random.Size = new System.Drawing.Size(180, 22);
            this.TSMI_Random.Text = "随机一张";
            this.TSMI_Random.Click += new System.EventHandler(this.TSMI_Random_Click);
            // 
            // TSMI_FavoriteCurr
            // 
            this.TSMI_FavoriteCurr.Name = "TSMI_FavoriteCurr";
            this.TSMI_FavoriteCurr.Size = new System.Drawing.Size(180, 22);
            this.TSMI_FavoriteCurr.Text = "收藏壁纸";
            this.TSMI_FavoriteCurr.Click += new System.EventHandler(this.TSMI_FavoriteCurr_Click);
            // 
            // TSMI_TimerUpdate
            // 
            this.TSMI_TimerUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_TimerUpdateClose,
            this.TSMI_TimerUpdate1Min,
            this.TSMI_TimerUpdate3Min,
            this.TSMI_TimerUpdate5Min,
            this.TSMI_TimerUpdate10Min,
            this.TSMI_TimerUpdate30Min,
            this.TSMI_TimerUpdate1Hour,
            this.TSMI_TimerUpdate2Hour,
            this.toolStripSeparator4,
            this.TSMI_RandomAll,
            this.TSMI_RandomByCategory,
            this.TSMI_RandomByMyFavorite});
            this.TSMI_TimerUpdate.Name = "TSMI_TimerUpdate";
            this.TSMI_TimerUpdate.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate.Text = "定时更换";
            // 
            // TSMI_TimerUpdateClose
            // 
            this.TSMI_TimerUpdateClose.Name = "TSMI_TimerUpdateClose";
            this.TSMI_TimerUpdateClose.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdateClose.Text = "关闭";
            this.TSMI_TimerUpdateClose.Click += new System.EventHandler(this.TSMI_TimerUpdateClose_Click);
            // 
            // TSMI_TimerUpdate10Min
            // 
            this.TSMI_TimerUpdate10Min.Name = "TSMI_TimerUpdate10Min";
            this.TSMI_TimerUpdate10Min.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate10Min.Text = "十分钟";
            this.TSMI_TimerUpdate10Min.Click += new System.EventHandler(this.TSMI_TimerUpdate10Min_Click);
            // 
            // TSMI_TimerUpdate30Min
            // 
            this.TSMI_TimerUpdate30Min.Name = "TSMI_TimerUpdate30Min";
            this.TSMI_TimerUpdate30Min.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate30Min.Text = "半小时";
            this.TSMI_TimerUpdate30Min.Click += new System.EventHandler(this.TSMI_TimerUpdate30Min_Click);
            // 
            // TSMI_TimerUpdate1Hour
            // 
            this.TSMI_TimerUpdate1Hour.Name = "TSMI_TimerUpdate1Hour";
            this.TSMI_TimerUpdate1Hour.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate1Hour.Text = "一小时";
            this.TSMI_TimerUpdate1Hour.Click += new System.EventHandler(this.TSMI_TimerUpdate1Hour_Click);
            // 
            // TSMI_TimerUpdate2Hour
            // 
            this.TSMI_TimerUpdate2Hour.Name = "TSMI_TimerUpdate2Hour";
            this.TSMI_TimerUpdate2Hour.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate2Hour.Text = "两小时";
            this.TSMI_TimerUpdate2Hour.Click += new System.EventHandler(this.TSMI_TimerUpdate2Hour_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // TSMI_RandomAll
            // 
            this.TSMI_RandomAll.Name = "TSMI_RandomAll";
            this.TSMI_RandomAll.Size = new System.Drawing.Size(180, 22);
            this.TSMI_RandomAll.Text = "全部随机";
            this.TSMI_RandomAll.Click += new System.EventHandler(this.TSMI_RandomAll_Click);
            // 
            // TSMI_RandomByCategory
            // 
            this.TSMI_RandomByCategory.Name = "TSMI_RandomByCategory";
            this.TSMI_RandomByCategory.Size = new System.Drawing.Size(180, 22);
            this.TSMI_RandomByCategory.Text = "按分类随机";
            this.TSMI_RandomByCategory.Click += new System.EventHandler(this.TSMI_RandomByCategory_Click);
            // 
            // TSMI_RandomByMyFavorite
            // 
            this.TSMI_RandomByMyFavorite.Name = "TSMI_RandomByMyFavorite";
            this.TSMI_RandomByMyFavorite.Size = new System.Drawing.Size(180, 22);
            this.TSMI_RandomByMyFavorite.Text = "按收藏随机";
            this.TSMI_RandomByMyFavorite.Click += new System.EventHandler(this.TSMI_RandomByMyFavorite_Click);
            // 
            // TSMI_Category
            // 
            this.TSMI_Category.Name = "TSMI_Category";
            this.TSMI_Category.Size = new System.Drawing.Size(180, 22);
            this.TSMI_Category.Text = "壁纸分类";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // TSMI_History
            // 
            this.TSMI_History.Name = "TSMI_History";
            this.TSMI_History.Size = new System.Drawing.Size(180, 22);
            this.TSMI_History.Text = "最近记录";
            this.TSMI_History.Click += new System.EventHandler(this.TSMI_History_Click);
            // 
            // TSMI_MyFavorite
            // 
            this.TSMI_MyFavorite.Name = "TSMI_MyFavorite";
            this.TSMI_MyFavorite.Size = new System.Drawing.Size(180, 22);
            this.TSMI_MyFavorite.Text = "我的收藏";
            this.TSMI_MyFavorite.Click += new System.EventHandler(this.TSMI_MyFavorite_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // TSMI_Setting
            // 
            this.TSMI_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_StartUp,
            this.TSMI_IsSave,
            this.TSMI_PicFolder,
            this.TSMI_HotKey});
            this.TSMI_Setting.Name = "TSMI_Setting";
            this.TSMI_Setting.Size = new System.Drawing.Size(180, 22);
            this.TSMI_Setting.Text = "设置";
            // 
            // TSMI_StartUp
            // 
            this.TSMI_StartUp.Name = "TSMI_StartUp";
            this.TSMI_StartUp.Size = new System.Drawing.Size(124, 22);
            this.TSMI_StartUp.Text = "开机自启";
            this.TSMI_StartUp.Click += new System.EventHandler(this.TSMI_StartUp_Click);
            // 
            // TSMI_IsSave
            // 
            this.TSMI_IsSave.Name = "TSMI_IsSave";
            this.TSMI_IsSave.Size = new System.Drawing.Size(124, 22);
            this.TSMI_IsSave.Text = "保存壁纸";
            this.TSMI_IsSave.Click += new System.EventHandler(this.TSMI_IsSave_Click);
            // 
            // TSMI_PicFolder
            // 
            this.TSMI_PicFolder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_PicFolderSaved,
            this.TSMI_PicFolderHistory,
            this.TSMI_PicFolderFavorite});
            this.TSMI_PicFolder.Name = "TSMI_PicFolder";
            this.TSMI_PicFolder.Size = new System.Drawing.Size(124, 22);
            this.TSMI_PicFolder.Text = "存储目录";
            // 
            // TSMI_PicFolderSaved
            // 
            this.TSMI_PicFolderSaved.Name = "TSMI_PicFolderSaved";
            this.TSMI_PicFolderSaved.Size = new System.Drawing.Size(148, 22);
            this.TSMI_PicFolderSaved.Text = "壁纸保存目录";
            this.TSMI_PicFolderSaved.Click += new System.EventHandler(this.TSMI_PicFolderSaved_Click);
            // 
            // TSMI_PicFolderHistory
            // 
            this.TSMI_PicFolderHistory.Name = "TSMI_PicFolderHistory";
            this.TSMI_PicFolderHistory.Size = new System.Drawing.Size(148, 22);
            this.TSMI_PicFolderHistory.Text = "最近记录目录";
            this.TSMI_PicFolderHistory.Click += new System.EventHandler(this.TSMI_PicFolderHistory_Click);
            // 
            // TSMI_PicFolderFavorite
            // 
            this.TSMI_PicFolderFavorite.Name = "TSMI_PicFolderFavorite";
            this.TSMI_PicFolderFavorite.Size = new System.Drawing.Size(148, 22);
            this.TSMI_PicFolderFavorite.Text = "收藏壁纸目录";
            this.TSMI_PicFolderFavorite.Click += new System.EventHandler(this.TSMI_PicFolderFavorite_Click);
            // 
            // TSMI_HotKey
            // 
            this.TSMI_HotKey.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_HotKeyRandomPic,
            this.TSMI_HotKeyFavoritePic});
            this.TSMI_HotKey.Name = "TSMI_HotKey";
            this.TSMI_HotKey.Size = new System.Drawing.Size(124, 22);
            this.TSMI_HotKey.Text = "快捷键";
            // 
            // TSMI_HotKeyRandomPic
            // 
            this.TSMI_HotKeyRandomPic.Name = "TSMI_HotKeyRandomPic";
            this.TSMI_HotKeyRandomPic.Size = new System.Drawing.Size(176, 22);
            this.TSMI_HotKeyRandomPic.Text = "随机一张(CTRL+↓)";
            this.TSMI_HotKeyRandomPic.Click += new System.EventHandler(this.TSMI_HotKeyRandomPic_Click);
            // 
            // TSMI_HotKeyFavoritePic
            // 
            this.TSMI_HotKeyFavoritePic.Name = "TSMI_HotKeyFavoritePic";
            this.TSMI_HotKeyFavoritePic.Size = new System.Drawing.Size(176, 22);
            this.TSMI_HotKeyFavoritePic.Text = "收藏壁纸(CTRL+↑)";
            this.TSMI_HotKeyFavoritePic.Click += new System.EventHandler(this.TSMI_HotKeyFavoritePic_Click);
            // 
            // TSMI_About
            // 
            this.TSMI_About.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Version,
            this.TSMI_Update});
            this.TSMI_About.Name = "TSMI_About";
            this.TSMI_About.Size = new System.Drawing.Size(180, 22);
            this.TSMI_About.Text = "关于";
            // 
            // TSMI_Version
            // 
            this.TSMI_Version.Name = "TSMI_Version";
            this.TSMI_Version.Size = new System.Drawing.Size(136, 22);
            this.TSMI_Version.Text = "版本:v1.0.0";
            // 
            // TSMI_Update
            // 
            this.TSMI_Update.Name = "TSMI_Update";
            this.TSMI_Update.Size = new System.Drawing.Size(136, 22);
            this.TSMI_Update.Text = "检查更新";
            this.TSMI_Update.Click += new System.EventHandler(this.TSMI_Update_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // TSMI_Exit
            // 
            this.TSMI_Exit.Name = "TSMI_Exit";
            this.TSMI_Exit.Size = new System.Drawing.Size(180, 22);
            this.TSMI_Exit.Text = "退出";
            this.TSMI_Exit.Click += new System.EventHandler(this.TSMI_Exit_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // TSMI_TimerUpdate1Min
            // 
            this.TSMI_TimerUpdate1Min.Name = "TSMI_TimerUpdate1Min";
            this.TSMI_TimerUpdate1Min.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate1Min.Text = "一分钟";
            this.TSMI_TimerUpdate1Min.Click += new System.EventHandler(this.TSMI_TimerUpdate1Min_Click);
            // 
            // TSMI_TimerUpdate3Min
            // 
            this.TSMI_TimerUpdate3Min.Name = "TSMI_TimerUpdate3Min";
            this.TSMI_TimerUpdate3Min.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate3Min.Text = "三分钟";
            this.TSMI_TimerUpdate3Min.Click += new System.EventHandler(this.TSMI_TimerUpdate3Min_Click);
            // 
            // TSMI_TimerUpdate5Min
            // 
            this.TSMI_TimerUpdate5Min.Name = "TSMI_TimerUpdate5Min";
            this.TSMI_TimerUpdate5Min.Size = new System.Drawing.Size(180, 22);
            this.TSMI_TimerUpdate5Min.Text = "五分钟";
            this.TSMI_TimerUpdate5Min.Click += new System.EventHandler(this.TSMI_TimerUpdate5Min_Click);
            // 
            // Fm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 144);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Fm_Main";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "随机壁纸";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Fm_Main_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

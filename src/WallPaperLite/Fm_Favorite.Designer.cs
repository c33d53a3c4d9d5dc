namespace WallPaperLite
{
    partial class Fm_Favorite
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Fm_Favorite
            // 
            this.Name = "Fm_Favorite";
            this.Text = "我的收藏";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

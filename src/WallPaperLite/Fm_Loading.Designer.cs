namespace WallPaperLite
{
    partial class Fm_Loading
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Loading;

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
            this.lbl_Loading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Loading
            // 
            this.lbl_Loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Loading.Name = "lbl_Loading";
            this.lbl_Loading.Text = "壁纸加载中，请稍候……";
            this.lbl_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Fm_Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 60);
            this.Controls.Add(this.lbl_Loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fm_Loading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fm_Loading";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}

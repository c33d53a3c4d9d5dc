namespace WallPaperLite
{
    partial class Fm_WallPaper
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flp_Top;
        private System.Windows.Forms.ComboBox cmb_Category;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.TableLayoutPanel tlp_Pictures;
        private System.Windows.Forms.FlowLayoutPanel flp_Bottom;
        private System.Windows.Forms.Button btn_Prev;
        private System.Windows.Forms.Label lbl_Page;
        private System.Windows.Forms.Button btn_Next;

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
            this.flp_Top = new System.Windows.Forms.FlowLayoutPanel();
            this.cmb_Category = new System.Windows.Forms.ComboBox();
            this.btn_New = new System.Windows.Forms.Button();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.tlp_Pictures = new System.Windows.Forms.TableLayoutPanel();
            this.flp_Bottom = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.lbl_Page = new System.Windows.Forms.Label();
            this.btn_Next = new System.Windows.Forms.Button();
            this.flp_Top.SuspendLayout();
            this.flp_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp_Top
            // 
            this.flp_Top.Controls.Add(this.cmb_Category);
            this.flp_Top.Controls.Add(this.btn_New);
            this.flp_Top.Controls.Add(this.txt_Search);
            this.flp_Top.Controls.Add(this.btn_Search);
            this.flp_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_Top.Name = "flp_Top";
            this.flp_Top.Size = new System.Drawing.Size(640, 32);
            // 
            // cmb_Category
            // 
            this.cmb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Category.Name = "cmb_Category";
            this.cmb_Category.Size = new System.Drawing.Size(140, 20);
            this.cmb_Category.SelectedIndexChanged += new System.EventHandler(this.cmb_Category_SelectedIndexChanged);
            // 
            // btn_New
            // 
            this.btn_New.Name = "btn_New";
            this.btn_New.Text = "最新";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // txt_Search
            // 
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(200, 21);
            // 
            // btn_Search
            // 
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Text = "搜索";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // tlp_Pictures
            // 
            this.tlp_Pictures.ColumnCount = 3;
            this.tlp_Pictures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlp_Pictures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlp_Pictures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlp_Pictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Pictures.Name = "tlp_Pictures";
            this.tlp_Pictures.RowCount = 3;
            this.tlp_Pictures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlp_Pictures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlp_Pictures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            // 
            // flp_Bottom
            // 
            this.flp_Bottom.Controls.Add(this.btn_Prev);
            this.flp_Bottom.Controls.Add(this.lbl_Page);
            this.flp_Bottom.Controls.Add(this.btn_Next);
            this.flp_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_Bottom.Name = "flp_Bottom";
            this.flp_Bottom.Size = new System.Drawing.Size(640, 32);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Text = "上一页";
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // lbl_Page
            // 
            this.lbl_Page.Name = "lbl_Page";
            this.lbl_Page.Size = new System.Drawing.Size(80, 23);
            this.lbl_Page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Next
            // 
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Text = "下一页";
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // Fm_WallPaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.tlp_Pictures);
            this.Controls.Add(this.flp_Bottom);
            this.Controls.Add(this.flp_Top);
            this.Name = "Fm_WallPaper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主界面";
            this.Load += new System.EventHandler(this.Fm_WallPaper_Load);
            this.flp_Top.ResumeLayout(false);
            this.flp_Top.PerformLayout();
            this.flp_Bottom.ResumeLayout(false);
            this.flp_Bottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

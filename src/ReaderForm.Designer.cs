namespace Client
{
    partial class ReaderForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReaderForm));
            this._Browser = new System.Windows.Forms.WebBrowser();
            this._PrintDlg = new System.Windows.Forms.PrintDialog();
            this._OpenDlg = new System.Windows.Forms.OpenFileDialog();
            this._SaveDlg = new System.Windows.Forms.SaveFileDialog();
            this._OpenBtn = new System.Windows.Forms.PictureBox();
            this._SaveBtn = new System.Windows.Forms.PictureBox();
            this._PrintBtn = new System.Windows.Forms.PictureBox();
            this._AboutBtn = new System.Windows.Forms.PictureBox();
            this._Copyright = new System.Windows.Forms.Label();
            this._Mnu = new System.Windows.Forms.MenuStrip();
            this._FileMnu = new System.Windows.Forms.ToolStripMenuItem();
            this._OpenMnu = new System.Windows.Forms.ToolStripMenuItem();
            this._SaveMnu = new System.Windows.Forms.ToolStripMenuItem();
            this._PrintMnu = new System.Windows.Forms.ToolStripMenuItem();
            this._Close = new System.Windows.Forms.ToolStripMenuItem();
            this._AboutMnu = new System.Windows.Forms.ToolStripMenuItem();
            this._RegMnu = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this._OpenBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SaveBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PrintBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AboutBtn)).BeginInit();
            this._Mnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Browser
            // 
            this._Browser.AllowWebBrowserDrop = false;
            this._Browser.Location = new System.Drawing.Point(12, 97);
            this._Browser.MinimumSize = new System.Drawing.Size(20, 20);
            this._Browser.Name = "_Browser";
            this._Browser.Size = new System.Drawing.Size(1022, 395);
            this._Browser.TabIndex = 1;
            this._Browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this._Browser_DocumentCompleted);
            // 
            // _PrintDlg
            // 
            this._PrintDlg.UseEXDialog = true;
            // 
            // _OpenDlg
            // 
            this._OpenDlg.Filter = "Contoso加密通知檔案|*.fcb";
            this._OpenDlg.FileOk += new System.ComponentModel.CancelEventHandler(this._OpenDlg_FileOk);
            // 
            // _SaveDlg
            // 
            this._SaveDlg.DefaultExt = "htm";
            this._SaveDlg.Filter = "網頁|*.htm";
            this._SaveDlg.FileOk += new System.ComponentModel.CancelEventHandler(this._SaveDlg_FileOk);
            // 
            // _OpenBtn
            // 
            this._OpenBtn.Image = ((System.Drawing.Image)(resources.GetObject("_OpenBtn.Image")));
            this._OpenBtn.Location = new System.Drawing.Point(12, 30);
            this._OpenBtn.Name = "_OpenBtn";
            this._OpenBtn.Size = new System.Drawing.Size(64, 61);
            this._OpenBtn.TabIndex = 5;
            this._OpenBtn.TabStop = false;
            this._OpenBtn.Click += new System.EventHandler(this._OpenBtn_Click);
            // 
            // _SaveBtn
            // 
            this._SaveBtn.Image = ((System.Drawing.Image)(resources.GetObject("_SaveBtn.Image")));
            this._SaveBtn.Location = new System.Drawing.Point(82, 30);
            this._SaveBtn.Name = "_SaveBtn";
            this._SaveBtn.Size = new System.Drawing.Size(63, 61);
            this._SaveBtn.TabIndex = 6;
            this._SaveBtn.TabStop = false;
            this._SaveBtn.Click += new System.EventHandler(this._SaveBtn_Click);
            // 
            // _PrintBtn
            // 
            this._PrintBtn.Image = ((System.Drawing.Image)(resources.GetObject("_PrintBtn.Image")));
            this._PrintBtn.Location = new System.Drawing.Point(151, 30);
            this._PrintBtn.Name = "_PrintBtn";
            this._PrintBtn.Size = new System.Drawing.Size(62, 61);
            this._PrintBtn.TabIndex = 7;
            this._PrintBtn.TabStop = false;
            this._PrintBtn.Click += new System.EventHandler(this._PrintBtn_Click);
            // 
            // _AboutBtn
            // 
            this._AboutBtn.Image = ((System.Drawing.Image)(resources.GetObject("_AboutBtn.Image")));
            this._AboutBtn.Location = new System.Drawing.Point(219, 30);
            this._AboutBtn.Name = "_AboutBtn";
            this._AboutBtn.Size = new System.Drawing.Size(62, 61);
            this._AboutBtn.TabIndex = 8;
            this._AboutBtn.TabStop = false;
            this._AboutBtn.Click += new System.EventHandler(this._AboutBtn_Click);
            // 
            // _Copyright
            // 
            this._Copyright.AutoSize = true;
            this._Copyright.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._Copyright.Location = new System.Drawing.Point(671, 495);
            this._Copyright.Name = "_Copyright";
            this._Copyright.Size = new System.Drawing.Size(418, 38);
            this._Copyright.TabIndex = 9;
            this._Copyright.Text = "Contoso股份有限公司 Contoso Ltd. 版權所有\r\n範例市範例路1號 電話：(00)0000-0000 ";
            this._Copyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _Mnu
            // 
            this._Mnu.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this._Mnu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._Mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._FileMnu,
            this._AboutMnu});
            this._Mnu.Location = new System.Drawing.Point(0, 0);
            this._Mnu.Name = "_Mnu";
            this._Mnu.Size = new System.Drawing.Size(1041, 28);
            this._Mnu.TabIndex = 10;
            this._Mnu.Text = "menuStrip1";
            // 
            // _FileMnu
            // 
            this._FileMnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._OpenMnu,
            this._SaveMnu,
            this._PrintMnu,
            this._RegMnu,
            this._Close});
            this._FileMnu.Name = "_FileMnu";
            this._FileMnu.Size = new System.Drawing.Size(51, 24);
            this._FileMnu.Text = "檔案";
            // 
            // _OpenMnu
            // 
            this._OpenMnu.Name = "_OpenMnu";
            this._OpenMnu.Size = new System.Drawing.Size(181, 26);
            this._OpenMnu.Text = "開啟";
            this._OpenMnu.Click += new System.EventHandler(this._OpenMnu_Click);
            // 
            // _SaveMnu
            // 
            this._SaveMnu.Name = "_SaveMnu";
            this._SaveMnu.Size = new System.Drawing.Size(181, 26);
            this._SaveMnu.Text = "另存";
            this._SaveMnu.Click += new System.EventHandler(this._SaveMnu_Click);
            // 
            // _PrintMnu
            // 
            this._PrintMnu.Name = "_PrintMnu";
            this._PrintMnu.Size = new System.Drawing.Size(181, 26);
            this._PrintMnu.Text = "列印";
            this._PrintMnu.Click += new System.EventHandler(this._PrintMnu_Click);
            // 
            // _Close
            // 
            this._Close.Name = "_Close";
            this._Close.Size = new System.Drawing.Size(181, 26);
            this._Close.Text = "結束";
            this._Close.Click += new System.EventHandler(this._Close_Click);
            // 
            // _AboutMnu
            // 
            this._AboutMnu.Name = "_AboutMnu";
            this._AboutMnu.Size = new System.Drawing.Size(51, 24);
            this._AboutMnu.Text = "關於";
            this._AboutMnu.Click += new System.EventHandler(this._AboutMnu_Click);
            // 
            // _RegMnu
            // 
            this._RegMnu.Name = "_RegMnu";
            this._RegMnu.Size = new System.Drawing.Size(181, 26);
            this._RegMnu.Text = "註冊";
            this._RegMnu.Click += new System.EventHandler(this._RegMnu_Click);
            // 
            // ReaderForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1041, 531);
            this.Controls.Add(this._Copyright);
            this.Controls.Add(this._AboutBtn);
            this.Controls.Add(this._PrintBtn);
            this.Controls.Add(this._SaveBtn);
            this.Controls.Add(this._OpenBtn);
            this.Controls.Add(this._Browser);
            this.Controls.Add(this._Mnu);
            this.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this._Mnu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReaderForm";
            this.Text = "Contoso-電子郵件閱讀器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReaderForm_FormClosing);
            this.Load += new System.EventHandler(this.ReaderForm_Load);
            this.Shown += new System.EventHandler(this.ReaderForm_Shown);
            this.SizeChanged += new System.EventHandler(this.ReaderForm_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ReaderForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ReaderForm_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this._OpenBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SaveBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PrintBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AboutBtn)).EndInit();
            this._Mnu.ResumeLayout(false);
            this._Mnu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.WebBrowser _Browser;
        private System.Windows.Forms.PrintDialog _PrintDlg;
        private System.Windows.Forms.OpenFileDialog _OpenDlg;
        private System.Windows.Forms.SaveFileDialog _SaveDlg;
        private System.Windows.Forms.PictureBox _OpenBtn;
        private System.Windows.Forms.PictureBox _SaveBtn;
        private System.Windows.Forms.PictureBox _PrintBtn;
        private System.Windows.Forms.PictureBox _AboutBtn;
        private System.Windows.Forms.Label _Copyright;
        private System.Windows.Forms.MenuStrip _Mnu;
        private System.Windows.Forms.ToolStripMenuItem _FileMnu;
        private System.Windows.Forms.ToolStripMenuItem _OpenMnu;
        private System.Windows.Forms.ToolStripMenuItem _SaveMnu;
        private System.Windows.Forms.ToolStripMenuItem _PrintMnu;
        private System.Windows.Forms.ToolStripMenuItem _AboutMnu;
        private System.Windows.Forms.ToolStripMenuItem _Close;
        private System.Windows.Forms.ToolStripMenuItem _RegMnu;
    }
}

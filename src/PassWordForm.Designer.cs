namespace Client
{
    partial class PassWordForm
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
            this._PassWordLbl = new System.Windows.Forms.Label();
            this._PassWordTxt = new System.Windows.Forms.TextBox();
            this._OkBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _PassWordLbl
            // 
            this._PassWordLbl.AutoSize = true;
            this._PassWordLbl.Location = new System.Drawing.Point(12, 15);
            this._PassWordLbl.Name = "_PassWordLbl";
            this._PassWordLbl.TabIndex = 0;
            this._PassWordLbl.Text = "請輸入通知密碼：";
            // 
            // _PassWordTxt
            // 
            this._PassWordTxt.Location = new System.Drawing.Point(12, 40);
            this._PassWordTxt.Name = "_PassWordTxt";
            this._PassWordTxt.Size = new System.Drawing.Size(200, 27);
            this._PassWordTxt.TabIndex = 1;
            this._PassWordTxt.UseSystemPasswordChar = true;
            // 
            // _OkBtn
            // 
            this._OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OkBtn.Location = new System.Drawing.Point(218, 35);
            this._OkBtn.Name = "_OkBtn";
            this._OkBtn.Size = new System.Drawing.Size(75, 36);
            this._OkBtn.TabIndex = 2;
            this._OkBtn.Text = "確定";
            this._OkBtn.Click += new System.EventHandler(this._OkBtn_Click);
            // 
            // PassWordForm
            // 
            this.AcceptButton = this._OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 85);
            this.Controls.Add(this._OkBtn);
            this.Controls.Add(this._PassWordTxt);
            this.Controls.Add(this._PassWordLbl);
            this.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PassWordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "密碼";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _PassWordLbl;
        private System.Windows.Forms.TextBox _PassWordTxt;
        private System.Windows.Forms.Button _OkBtn;
    }
}

namespace PcPhotoFrame
{
    partial class frmSetting
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSlideSecond = new System.Windows.Forms.Label();
            this.nudSlideSecond = new System.Windows.Forms.NumericUpDown();
            this.lblHistoryCount = new System.Windows.Forms.Label();
            this.nudHistoryCount = new System.Windows.Forms.NumericUpDown();
            this.lblColor = new System.Windows.Forms.Label();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cd = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlideSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistoryCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSlideSecond
            // 
            this.lblSlideSecond.AutoSize = true;
            this.lblSlideSecond.Location = new System.Drawing.Point(12, 16);
            this.lblSlideSecond.Name = "lblSlideSecond";
            this.lblSlideSecond.Size = new System.Drawing.Size(101, 12);
            this.lblSlideSecond.TabIndex = 0;
            this.lblSlideSecond.Text = "切り替え時間（秒）：";
            // 
            // nudSlideSecond
            // 
            this.nudSlideSecond.Location = new System.Drawing.Point(130, 14);
            this.nudSlideSecond.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.nudSlideSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSlideSecond.Name = "nudSlideSecond";
            this.nudSlideSecond.Size = new System.Drawing.Size(80, 19);
            this.nudSlideSecond.TabIndex = 1;
            this.nudSlideSecond.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblHistoryCount
            // 
            this.lblHistoryCount.AutoSize = true;
            this.lblHistoryCount.Location = new System.Drawing.Point(12, 45);
            this.lblHistoryCount.Name = "lblHistoryCount";
            this.lblHistoryCount.Size = new System.Drawing.Size(77, 12);
            this.lblHistoryCount.TabIndex = 2;
            this.lblHistoryCount.Text = "記録枚数（件）：";
            // 
            // nudHistoryCount
            // 
            this.nudHistoryCount.Location = new System.Drawing.Point(130, 43);
            this.nudHistoryCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudHistoryCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistoryCount.Name = "nudHistoryCount";
            this.nudHistoryCount.Size = new System.Drawing.Size(80, 19);
            this.nudHistoryCount.TabIndex = 3;
            this.nudHistoryCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(12, 75);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(77, 12);
            this.lblColor.TabIndex = 4;
            this.lblColor.Text = "フレームの色：";
            // 
            // pnlColor
            // 
            this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.Location = new System.Drawing.Point(130, 71);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(40, 21);
            this.pnlColor.TabIndex = 5;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(176, 70);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(75, 23);
            this.btnColor.TabIndex = 6;
            this.btnColor.Text = "色の選択(&C)";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(95, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(176, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(263, 145);
            this.Controls.Add(this.lblSlideSecond);
            this.Controls.Add(this.nudSlideSecond);
            this.Controls.Add(this.lblHistoryCount);
            this.Controls.Add(this.nudHistoryCount);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSlideSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistoryCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSlideSecond;
        private System.Windows.Forms.NumericUpDown nudSlideSecond;
        private System.Windows.Forms.Label lblHistoryCount;
        private System.Windows.Forms.NumericUpDown nudHistoryCount;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog cd;
    }
}

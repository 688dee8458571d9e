namespace PcPhotoFrame
{
    partial class frmFolderSelect
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox clbFolder;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFolderSelect));
            this.clbFolder = new System.Windows.Forms.CheckedListBox();
            this.gbExtension = new System.Windows.Forms.GroupBox();
            this.chkPng = new System.Windows.Forms.CheckBox();
            this.chkGif = new System.Windows.Forms.CheckBox();
            this.chkBmp = new System.Windows.Forms.CheckBox();
            this.chkJpg = new System.Windows.Forms.CheckBox();
            this.btnListClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lstAlbum = new System.Windows.Forms.ListBox();
            this.lstPicture = new System.Windows.Forms.ListBox();
            this.btnAlbumDel = new System.Windows.Forms.Button();
            this.txtNmAlbum = new System.Windows.Forms.TextBox();
            this.lblNmAlbum = new System.Windows.Forms.Label();
            this.tab = new System.Windows.Forms.TabControl();
            this.tpAlbum = new System.Windows.Forms.TabPage();
            this.btnSaveAlbum = new System.Windows.Forms.Button();
            this.clbAlbumPicture = new System.Windows.Forms.CheckedListBox();
            this.lblAlbumPicture = new System.Windows.Forms.Label();
            this.lblAlbumList = new System.Windows.Forms.Label();
            this.tpPicture = new System.Windows.Forms.TabPage();
            this.btnPictureDel = new System.Windows.Forms.Button();
            this.lblDragDrop = new System.Windows.Forms.Label();
            this.txtNmPictureList = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.lblPictureList = new System.Windows.Forms.Label();
            this.lblNmPictureList = new System.Windows.Forms.Label();
            this.btnListDel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.gbExtension.SuspendLayout();
            this.tab.SuspendLayout();
            this.tpAlbum.SuspendLayout();
            this.tpPicture.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbFolder
            // 
            this.clbFolder.AllowDrop = true;
            this.clbFolder.CheckOnClick = true;
            this.clbFolder.FormattingEnabled = true;
            this.clbFolder.HorizontalScrollbar = true;
            this.clbFolder.Location = new System.Drawing.Point(380, 43);
            this.clbFolder.Name = "clbFolder";
            this.clbFolder.Size = new System.Drawing.Size(376, 368);
            this.clbFolder.TabIndex = 7;
            this.clbFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.clbFolder_DragDrop);
            this.clbFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.clbFolder_DragEnter);
            // 
            // gbExtension
            // 
            this.gbExtension.Controls.Add(this.chkPng);
            this.gbExtension.Controls.Add(this.chkGif);
            this.gbExtension.Controls.Add(this.chkBmp);
            this.gbExtension.Controls.Add(this.chkJpg);
            this.gbExtension.Location = new System.Drawing.Point(380, 419);
            this.gbExtension.Name = "gbExtension";
            this.gbExtension.Size = new System.Drawing.Size(204, 63);
            this.gbExtension.TabIndex = 8;
            this.gbExtension.TabStop = false;
            this.gbExtension.Text = "対象ファイル";
            // 
            // chkPng
            // 
            this.chkPng.AutoSize = true;
            this.chkPng.Location = new System.Drawing.Point(98, 40);
            this.chkPng.Name = "chkPng";
            this.chkPng.Size = new System.Drawing.Size(81, 16);
            this.chkPng.TabIndex = 3;
            this.chkPng.Text = "PNG(*.png)";
            this.chkPng.UseVisualStyleBackColor = true;
            // 
            // chkGif
            // 
            this.chkGif.AutoSize = true;
            this.chkGif.Location = new System.Drawing.Point(6, 40);
            this.chkGif.Name = "chkGif";
            this.chkGif.Size = new System.Drawing.Size(71, 16);
            this.chkGif.TabIndex = 2;
            this.chkGif.Text = "GIF(*.gif)";
            this.chkGif.UseVisualStyleBackColor = true;
            // 
            // chkBmp
            // 
            this.chkBmp.AutoSize = true;
            this.chkBmp.Location = new System.Drawing.Point(98, 18);
            this.chkBmp.Name = "chkBmp";
            this.chkBmp.Size = new System.Drawing.Size(97, 16);
            this.chkBmp.TabIndex = 1;
            this.chkBmp.Text = "Bitmap(*.bmp)";
            this.chkBmp.UseVisualStyleBackColor = true;
            // 
            // chkJpg
            // 
            this.chkJpg.AutoSize = true;
            this.chkJpg.Checked = true;
            this.chkJpg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJpg.Location = new System.Drawing.Point(6, 18);
            this.chkJpg.Name = "chkJpg";
            this.chkJpg.Size = new System.Drawing.Size(84, 16);
            this.chkJpg.TabIndex = 0;
            this.chkJpg.Text = "JPEG(*.jpg)";
            this.chkJpg.UseVisualStyleBackColor = true;
            // 
            // btnListClear
            // 
            this.btnListClear.Location = new System.Drawing.Point(681, 417);
            this.btnListClear.Name = "btnListClear";
            this.btnListClear.Size = new System.Drawing.Size(75, 23);
            this.btnListClear.TabIndex = 10;
            this.btnListClear.TabStop = false;
            this.btnListClear.Text = "クリア";
            this.btnListClear.UseVisualStyleBackColor = true;
            this.btnListClear.Click += new System.EventHandler(this.btnListClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(707, 538);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "閉じる(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(17, 538);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(625, 23);
            this.progress.TabIndex = 1;
            // 
            // lstAlbum
            // 
            this.lstAlbum.FormattingEnabled = true;
            this.lstAlbum.HorizontalScrollbar = true;
            this.lstAlbum.ItemHeight = 12;
            this.lstAlbum.Location = new System.Drawing.Point(6, 43);
            this.lstAlbum.Name = "lstAlbum";
            this.lstAlbum.Size = new System.Drawing.Size(355, 412);
            this.lstAlbum.TabIndex = 3;
            this.lstAlbum.SelectedIndexChanged += new System.EventHandler(this.lstAlbum_SelectedIndexChanged);
            // 
            // lstPicture
            // 
            this.lstPicture.FormattingEnabled = true;
            this.lstPicture.HorizontalScrollbar = true;
            this.lstPicture.ItemHeight = 12;
            this.lstPicture.Location = new System.Drawing.Point(6, 43);
            this.lstPicture.Name = "lstPicture";
            this.lstPicture.Size = new System.Drawing.Size(355, 412);
            this.lstPicture.TabIndex = 3;
            this.lstPicture.SelectedIndexChanged += new System.EventHandler(this.lstPicture_SelectedIndexChanged);
            // 
            // btnAlbumDel
            // 
            this.btnAlbumDel.Location = new System.Drawing.Point(286, 459);
            this.btnAlbumDel.Name = "btnAlbumDel";
            this.btnAlbumDel.Size = new System.Drawing.Size(75, 23);
            this.btnAlbumDel.TabIndex = 5;
            this.btnAlbumDel.Text = "削除";
            this.btnAlbumDel.UseVisualStyleBackColor = true;
            this.btnAlbumDel.Click += new System.EventHandler(this.btnAlbumDel_Click);
            // 
            // txtNmAlbum
            // 
            this.txtNmAlbum.Location = new System.Drawing.Point(75, 6);
            this.txtNmAlbum.MaxLength = 50;
            this.txtNmAlbum.Name = "txtNmAlbum";
            this.txtNmAlbum.Size = new System.Drawing.Size(299, 19);
            this.txtNmAlbum.TabIndex = 1;
            // 
            // lblNmAlbum
            // 
            this.lblNmAlbum.AutoSize = true;
            this.lblNmAlbum.Location = new System.Drawing.Point(3, 9);
            this.lblNmAlbum.Name = "lblNmAlbum";
            this.lblNmAlbum.Size = new System.Drawing.Size(62, 12);
            this.lblNmAlbum.TabIndex = 0;
            this.lblNmAlbum.Text = "アルバム名：";
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tpAlbum);
            this.tab.Controls.Add(this.tpPicture);
            this.tab.Location = new System.Drawing.Point(12, 12);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(770, 520);
            this.tab.TabIndex = 0;
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tpAlbum
            // 
            this.tpAlbum.Controls.Add(this.btnSaveAlbum);
            this.tpAlbum.Controls.Add(this.clbAlbumPicture);
            this.tpAlbum.Controls.Add(this.btnAlbumDel);
            this.tpAlbum.Controls.Add(this.txtNmAlbum);
            this.tpAlbum.Controls.Add(this.lstAlbum);
            this.tpAlbum.Controls.Add(this.lblAlbumPicture);
            this.tpAlbum.Controls.Add(this.lblAlbumList);
            this.tpAlbum.Controls.Add(this.lblNmAlbum);
            this.tpAlbum.Location = new System.Drawing.Point(4, 22);
            this.tpAlbum.Name = "tpAlbum";
            this.tpAlbum.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlbum.Size = new System.Drawing.Size(762, 494);
            this.tpAlbum.TabIndex = 0;
            this.tpAlbum.Text = "アルバムリスト";
            this.tpAlbum.UseVisualStyleBackColor = true;
            // 
            // btnSaveAlbum
            // 
            this.btnSaveAlbum.Location = new System.Drawing.Point(681, 459);
            this.btnSaveAlbum.Name = "btnSaveAlbum";
            this.btnSaveAlbum.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAlbum.TabIndex = 9;
            this.btnSaveAlbum.Text = "保存";
            this.btnSaveAlbum.UseVisualStyleBackColor = true;
            this.btnSaveAlbum.Click += new System.EventHandler(this.btnSaveAlbum_Click);
            // 
            // clbAlbumPicture
            // 
            this.clbAlbumPicture.CheckOnClick = true;
            this.clbAlbumPicture.FormattingEnabled = true;
            this.clbAlbumPicture.HorizontalScrollbar = true;
            this.clbAlbumPicture.Location = new System.Drawing.Point(380, 43);
            this.clbAlbumPicture.Name = "clbAlbumPicture";
            this.clbAlbumPicture.Size = new System.Drawing.Size(376, 410);
            this.clbAlbumPicture.TabIndex = 8;
            // 
            // lblAlbumPicture
            // 
            this.lblAlbumPicture.AutoSize = true;
            this.lblAlbumPicture.Location = new System.Drawing.Point(378, 28);
            this.lblAlbumPicture.Name = "lblAlbumPicture";
            this.lblAlbumPicture.Size = new System.Drawing.Size(59, 12);
            this.lblAlbumPicture.TabIndex = 7;
            this.lblAlbumPicture.Text = "写真リスト：";
            // 
            // lblAlbumList
            // 
            this.lblAlbumList.AutoSize = true;
            this.lblAlbumList.Location = new System.Drawing.Point(3, 28);
            this.lblAlbumList.Name = "lblAlbumList";
            this.lblAlbumList.Size = new System.Drawing.Size(97, 12);
            this.lblAlbumList.TabIndex = 2;
            this.lblAlbumList.Text = "作成済みアルバム：";
            // 
            // tpPicture
            // 
            this.tpPicture.Controls.Add(this.btnPictureDel);
            this.tpPicture.Controls.Add(this.lblDragDrop);
            this.tpPicture.Controls.Add(this.txtNmPictureList);
            this.tpPicture.Controls.Add(this.lblFolder);
            this.tpPicture.Controls.Add(this.lblPictureList);
            this.tpPicture.Controls.Add(this.lblNmPictureList);
            this.tpPicture.Controls.Add(this.btnListDel);
            this.tpPicture.Controls.Add(this.btnListClear);
            this.tpPicture.Controls.Add(this.gbExtension);
            this.tpPicture.Controls.Add(this.lstPicture);
            this.tpPicture.Controls.Add(this.btnSave);
            this.tpPicture.Controls.Add(this.clbFolder);
            this.tpPicture.Location = new System.Drawing.Point(4, 22);
            this.tpPicture.Name = "tpPicture";
            this.tpPicture.Padding = new System.Windows.Forms.Padding(3);
            this.tpPicture.Size = new System.Drawing.Size(762, 494);
            this.tpPicture.TabIndex = 1;
            this.tpPicture.Text = "写真リスト";
            this.tpPicture.UseVisualStyleBackColor = true;
            // 
            // btnPictureDel
            // 
            this.btnPictureDel.Location = new System.Drawing.Point(286, 459);
            this.btnPictureDel.Name = "btnPictureDel";
            this.btnPictureDel.Size = new System.Drawing.Size(75, 23);
            this.btnPictureDel.TabIndex = 4;
            this.btnPictureDel.Text = "削除";
            this.btnPictureDel.UseVisualStyleBackColor = true;
            this.btnPictureDel.Click += new System.EventHandler(this.btnPictureDel_Click);
            // 
            // lblDragDrop
            // 
            this.lblDragDrop.AutoSize = true;
            this.lblDragDrop.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDragDrop.ForeColor = System.Drawing.Color.Red;
            this.lblDragDrop.Location = new System.Drawing.Point(458, 28);
            this.lblDragDrop.Name = "lblDragDrop";
            this.lblDragDrop.Size = new System.Drawing.Size(271, 12);
            this.lblDragDrop.TabIndex = 6;
            this.lblDragDrop.Text = "※ ここにフォルダをドラッグアンドドロップしてください。";
            // 
            // txtNmPictureList
            // 
            this.txtNmPictureList.Location = new System.Drawing.Point(77, 6);
            this.txtNmPictureList.MaxLength = 50;
            this.txtNmPictureList.Name = "txtNmPictureList";
            this.txtNmPictureList.Size = new System.Drawing.Size(297, 19);
            this.txtNmPictureList.TabIndex = 1;
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(378, 28);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(46, 12);
            this.lblFolder.TabIndex = 5;
            this.lblFolder.Text = "フォルダ：";
            // 
            // lblPictureList
            // 
            this.lblPictureList.AutoSize = true;
            this.lblPictureList.Location = new System.Drawing.Point(9, 28);
            this.lblPictureList.Name = "lblPictureList";
            this.lblPictureList.Size = new System.Drawing.Size(106, 12);
            this.lblPictureList.TabIndex = 2;
            this.lblPictureList.Text = "作成済み写真リスト：";
            // 
            // lblNmPictureList
            // 
            this.lblNmPictureList.AutoSize = true;
            this.lblNmPictureList.Location = new System.Drawing.Point(9, 9);
            this.lblNmPictureList.Name = "lblNmPictureList";
            this.lblNmPictureList.Size = new System.Drawing.Size(71, 12);
            this.lblNmPictureList.TabIndex = 0;
            this.lblNmPictureList.Text = "写真リスト名：";
            // 
            // btnListDel
            // 
            this.btnListDel.Location = new System.Drawing.Point(600, 417);
            this.btnListDel.Name = "btnListDel";
            this.btnListDel.Size = new System.Drawing.Size(75, 23);
            this.btnListDel.TabIndex = 9;
            this.btnListDel.Text = "削除";
            this.btnListDel.UseVisualStyleBackColor = true;
            this.btnListDel.Click += new System.EventHandler(this.btnListDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(681, 459);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkTopMost
            // 
            this.chkTopMost.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(650, 538);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(51, 22);
            this.chkTopMost.TabIndex = 3;
            this.chkTopMost.TabStop = false;
            this.chkTopMost.Text = "最前面";
            this.chkTopMost.UseVisualStyleBackColor = true;
            this.chkTopMost.CheckedChanged += new System.EventHandler(this.chkTopMost_CheckedChanged);
            // 
            // frmFolderSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(794, 573);
            this.Controls.Add(this.chkTopMost);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFolderSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "画像フォルダ設定";
            this.Load += new System.EventHandler(this.frmFolderSelect_Load);
            this.gbExtension.ResumeLayout(false);
            this.gbExtension.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tpAlbum.ResumeLayout(false);
            this.tpAlbum.PerformLayout();
            this.tpPicture.ResumeLayout(false);
            this.tpPicture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbExtension;
        private System.Windows.Forms.CheckBox chkPng;
        private System.Windows.Forms.CheckBox chkGif;
        private System.Windows.Forms.CheckBox chkBmp;
        private System.Windows.Forms.CheckBox chkJpg;
        private System.Windows.Forms.ListBox lstAlbum;
        private System.Windows.Forms.ListBox lstPicture;
        private System.Windows.Forms.TextBox txtNmAlbum;
        private System.Windows.Forms.Label lblNmAlbum;
        private System.Windows.Forms.Button btnAlbumDel;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tpAlbum;
        private System.Windows.Forms.TabPage tpPicture;
        private System.Windows.Forms.Button btnSaveAlbum;
        private System.Windows.Forms.CheckedListBox clbAlbumPicture;
        private System.Windows.Forms.Label lblAlbumPicture;
        private System.Windows.Forms.Label lblAlbumList;
        private System.Windows.Forms.Button btnPictureDel;
        private System.Windows.Forms.Label lblDragDrop;
        private System.Windows.Forms.TextBox txtNmPictureList;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.Label lblPictureList;
        private System.Windows.Forms.Label lblNmPictureList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnListClear;
        private System.Windows.Forms.Button btnListDel;
        private System.Windows.Forms.CheckBox chkTopMost;

    }
}

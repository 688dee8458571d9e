using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PcPhotoFrame
{
    partial class frmMain
    {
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

        #region コード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pic = new System.Windows.Forms.PictureBox();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MessageToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.AlbumStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExplorerStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewModeStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CenterImageStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StretchImageStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FavoriteListStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TopmostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tm = new System.Windows.Forms.Timer(this.components);
            this.ni = new System.Windows.Forms.NotifyIcon(this.components);
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.pnlCtrl = new System.Windows.Forms.Panel();
            this.lblPrev = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.PictureInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.cms.SuspendLayout();
            this.pnlCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.ContextMenuStrip = this.cms;
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(177, 207);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.pic.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            this.pic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_MouseClick);
            this.pic.MouseHover += new System.EventHandler(this.pic_MouseHover);
            this.pic.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MessageToolStripTextBox,
            this.AlbumStripComboBox,
            this.toolStripSeparator4,
            this.StartToolStripMenuItem,
            this.ExplorerStripMenuItem,
            this.toolStripSeparator3,
            this.SettingToolStripMenuItem,
            this.AddToolStripMenuItem,
            this.ViewModeStripMenuItem,
            this.FavoriteListStripMenuItem,
            this.toolStripSeparator1,
            this.TopmostToolStripMenuItem,
            this.PictureInfoToolStripMenuItem,
            this.PanelStripMenuItem,
            this.toolStripSeparator2,
            this.VersionToolStripMenuItem,
            this.EndToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(281, 349);
            // 
            // MessageToolStripTextBox
            // 
            this.MessageToolStripTextBox.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.MessageToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageToolStripTextBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MessageToolStripTextBox.ForeColor = System.Drawing.Color.Red;
            this.MessageToolStripTextBox.Name = "MessageToolStripTextBox";
            this.MessageToolStripTextBox.ReadOnly = true;
            this.MessageToolStripTextBox.Size = new System.Drawing.Size(190, 25);
            this.MessageToolStripTextBox.Text = "↓アルバムを選択してください。";
            // 
            // AlbumStripComboBox
            // 
            this.AlbumStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlbumStripComboBox.Name = "AlbumStripComboBox";
            this.AlbumStripComboBox.Size = new System.Drawing.Size(190, 26);
            this.AlbumStripComboBox.SelectedIndexChanged += new System.EventHandler(this.AlbumStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(277, 6);
            // 
            // StartToolStripMenuItem
            // 
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.StartToolStripMenuItem.Text = "開始(&E)";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            // 
            // ExplorerStripMenuItem
            // 
            this.ExplorerStripMenuItem.Name = "ExplorerStripMenuItem";
            this.ExplorerStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ExplorerStripMenuItem.Text = "画像のフォルダを開く(&O)...";
            this.ExplorerStripMenuItem.Click += new System.EventHandler(this.ExplorerStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(277, 6);
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.SettingToolStripMenuItem.Text = "設定(&S)...";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.AddToolStripMenuItem.Text = "画像の追加(&A)...";
            this.AddToolStripMenuItem.Click += new System.EventHandler(this.AddToolStripMenuItem_Click);
            // 
            // ViewModeStripMenuItem
            // 
            this.ViewModeStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoSizeToolStripMenuItem,
            this.CenterImageStripMenuItem,
            this.NormalToolStripMenuItem,
            this.StretchImageStripMenuItem,
            this.ZoomToolStripMenuItem});
            this.ViewModeStripMenuItem.Name = "ViewModeStripMenuItem";
            this.ViewModeStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ViewModeStripMenuItem.Text = "表示モード";
            // 
            // AutoSizeToolStripMenuItem
            // 
            this.AutoSizeToolStripMenuItem.Name = "AutoSizeToolStripMenuItem";
            this.AutoSizeToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.AutoSizeToolStripMenuItem.Text = "AutoSize";
            this.AutoSizeToolStripMenuItem.Click += new System.EventHandler(this.AutoSizeToolStripMenuItem_Click);
            // 
            // CenterImageStripMenuItem
            // 
            this.CenterImageStripMenuItem.Name = "CenterImageStripMenuItem";
            this.CenterImageStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.CenterImageStripMenuItem.Text = "CenterImage";
            this.CenterImageStripMenuItem.Click += new System.EventHandler(this.CenterImageStripMenuItem_Click);
            // 
            // NormalToolStripMenuItem
            // 
            this.NormalToolStripMenuItem.Name = "NormalToolStripMenuItem";
            this.NormalToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.NormalToolStripMenuItem.Text = "Normal";
            this.NormalToolStripMenuItem.Click += new System.EventHandler(this.NormalToolStripMenuItem_Click);
            // 
            // StretchImageStripMenuItem
            // 
            this.StretchImageStripMenuItem.Name = "StretchImageStripMenuItem";
            this.StretchImageStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.StretchImageStripMenuItem.Text = "StretchImage";
            this.StretchImageStripMenuItem.Click += new System.EventHandler(this.StretchImageStripMenuItem_Click);
            // 
            // ZoomToolStripMenuItem
            // 
            this.ZoomToolStripMenuItem.Name = "ZoomToolStripMenuItem";
            this.ZoomToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ZoomToolStripMenuItem.Text = "Zoom";
            this.ZoomToolStripMenuItem.Click += new System.EventHandler(this.ZoomToolStripMenuItem_Click);
            // 
            // FavoriteListStripMenuItem
            // 
            this.FavoriteListStripMenuItem.Name = "FavoriteListStripMenuItem";
            this.FavoriteListStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.FavoriteListStripMenuItem.Text = "お気に入りリストに追加を有効にする";
            this.FavoriteListStripMenuItem.Click += new System.EventHandler(this.FavoriteListStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(277, 6);
            // 
            // TopmostToolStripMenuItem
            // 
            this.TopmostToolStripMenuItem.Name = "TopmostToolStripMenuItem";
            this.TopmostToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.TopmostToolStripMenuItem.Text = "最前面に表示(&T)";
            this.TopmostToolStripMenuItem.Click += new System.EventHandler(this.TopmostToolStripMenuItem_Click);
            // 
            // PanelStripMenuItem
            // 
            this.PanelStripMenuItem.Name = "PanelStripMenuItem";
            this.PanelStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.PanelStripMenuItem.Text = "操作パネルを使用(&P)";
            this.PanelStripMenuItem.Click += new System.EventHandler(this.PanelStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(277, 6);
            // 
            // VersionToolStripMenuItem
            // 
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.VersionToolStripMenuItem.Text = "バージョン情報(&V)...";
            this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
            // 
            // EndToolStripMenuItem
            // 
            this.EndToolStripMenuItem.Name = "EndToolStripMenuItem";
            this.EndToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.EndToolStripMenuItem.Text = "終了(&X)";
            this.EndToolStripMenuItem.Click += new System.EventHandler(this.EndToolStripMenuItem_Click);
            // 
            // tm
            // 
            this.tm.Tick += new System.EventHandler(this.tm_Tick);
            // 
            // ni
            // 
            this.ni.ContextMenuStrip = this.cms;
            this.ni.Icon = ((System.Drawing.Icon)(resources.GetObject("ni.Icon")));
            this.ni.Text = "PC Photo Frame";
            this.ni.Visible = true;
            // 
            // pnlCtrl
            // 
            this.pnlCtrl.BackColor = System.Drawing.Color.White;
            this.pnlCtrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCtrl.Controls.Add(this.lblPrev);
            this.pnlCtrl.Controls.Add(this.lblNext);
            this.pnlCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCtrl.Location = new System.Drawing.Point(0, 184);
            this.pnlCtrl.Name = "pnlCtrl";
            this.pnlCtrl.Size = new System.Drawing.Size(177, 23);
            this.pnlCtrl.TabIndex = 1;
            this.pnlCtrl.Visible = false;
            // 
            // lblPrev
            // 
            this.lblPrev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblPrev.AutoSize = true;
            this.lblPrev.BackColor = System.Drawing.Color.White;
            this.lblPrev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblPrev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrev.Location = new System.Drawing.Point(57, 3);
            this.lblPrev.Name = "lblPrev";
            this.lblPrev.Size = new System.Drawing.Size(21, 14);
            this.lblPrev.TabIndex = 0;
            this.lblPrev.Text = "<<";
            this.lblPrev.Click += new System.EventHandler(this.lblPrev_Click);
            // 
            // lblNext
            // 
            this.lblNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblNext.AutoSize = true;
            this.lblNext.BackColor = System.Drawing.Color.White;
            this.lblNext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblNext.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNext.Location = new System.Drawing.Point(101, 3);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(21, 14);
            this.lblNext.TabIndex = 0;
            this.lblNext.Text = ">>";
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // PictureInfoToolStripMenuItem
            // 
            this.PictureInfoToolStripMenuItem.Name = "PictureInfoToolStripMenuItem";
            this.PictureInfoToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.PictureInfoToolStripMenuItem.Text = "フォルダ追加ウィンドウを表示";
            this.PictureInfoToolStripMenuItem.Click += new System.EventHandler(this.PictureInfoToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(177, 207);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCtrl);
            this.Controls.Add(this.pic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.cms.ResumeLayout(false);
            this.cms.PerformLayout();
            this.pnlCtrl.ResumeLayout(false);
            this.pnlCtrl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

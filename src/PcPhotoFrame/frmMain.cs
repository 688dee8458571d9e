/*
 * Runs a small picture-frame window that shows one picture at a time, chosen at random from the
 * rows of App.PictureData and changed on each tick of a timer, with a history so the wheel or the
 * "<<" label can step back. Album names are read from AlbumList.xml into a combo box, and choosing
 * one makes App load its pictures; the timer starts once there is at least one row. frmMain_Load
 * restores position, size, colour, display mode and flags from App, and must run before any
 * picture is shown, because it creates the history that ShowNextPicture and ShowPrevPicture use.
 * Menu toggles write their flag through App.WriteAppConfig at once, while the exit item writes
 * everything else through SaveFormStatus. m_strCurrentFile holds the path on screen and is shared
 * by the folder, open, tooltip and picture-info handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Collections.Specialized;

namespace PcPhotoFrame
{
    public partial class frmMain : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem EndToolStripMenuItem;
        private System.Windows.Forms.Timer tm;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TopmostToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.NotifyIcon ni;
        private System.Windows.Forms.ToolStripMenuItem ExplorerStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewModeStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutoSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CenterImageStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StretchImageStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZoomToolStripMenuItem;
        private System.Windows.Forms.ToolTip tt;
        /// <summary>
        /// Set from the saved size in frmMain_Load and then kept equal to the form's size by
        /// frmMain_Resize.
        /// </summary>
        private Size m_sizeForm;    //フォームのサイズ保存用
        /// <summary>
        /// Point where the left button went down, in pic's own coordinates; pic_MouseMove measures
        /// each drag step from it.
        /// </summary>
        private Point m_pntMouse;   //マウスカーソルの座標保存用
        private System.Windows.Forms.Panel pnlCtrl;
        private System.Windows.Forms.Label lblPrev;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.ToolStripMenuItem PanelStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox AlbumStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox MessageToolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem FavoriteListStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PictureInfoToolStripMenuItem;
        /// <summary>
        /// Null until the first picture is chosen; several handlers return early while it is null.
        /// </summary>
        private string m_strCurrentFile = null;           //画像ファイルパス

        /// <summary>
        /// Created in frmMain_Load with App.HistoryCount as its size, and resized by the settings
        /// dialog.
        /// </summary>
        private HistoryCollection m_History = null;
        /// <summary>
        /// At most one info window is kept here; the previous one is disposed before a new one is
        /// made.
        /// </summary>
        private frmPictureInfo m_frmPictureInfo = null;
        
        #region コンストラクタ
        // ##########################
        // コンストラクタ
        // ##########################

        /// <summary>
        /// うきうき♪PcPhotoFrame を初期化する
        /// </summary>
        public frmMain()
        {
            // Builds the controls and hooks the designer events only; saved settings are applied
            // later in frmMain_Load.
            InitializeComponent();
        }

        #endregion

        #region イベントプロシージャ

        // ##########################
        // イベントプロシージャ
        // ##########################

        // ----------------------------------
        // フォームのロードの時に実行するイベント
        // ----------------------------------
        private void frmMain_Load(object sender, EventArgs e)
        {
            // MouseWheel, MouseMove and MouseDown are hooked here rather than in
            // InitializeComponent, so these three handlers only run once the form has loaded.
            // The wheel is taken from the form: it goes to the focused form (pic_MouseEnter gives
            // it the focus), and a wheel over the picture is passed on to it.
            this.MouseWheel += new MouseEventHandler(pic_MouseWheel);
            pic.MouseMove += new MouseEventHandler(pic_MouseMove);
            pic.MouseDown += new MouseEventHandler(pic_MouseDown);

            //フォームの初期位置
            this.Location = new Point(App.FormPositionX, App.FormPositionY);
            //フォームの初期サイズ
            m_sizeForm = new Size(App.FormSizeWidth, App.FormSizeHeight);
            // If this differs from the designer size it raises Resize, whose handler copies the
            // size back into m_sizeForm.
            this.Size = m_sizeForm;
            // Color.FromArgb throws ArgumentException if any of the three saved components lies
            // outside 0 to 255.
            this.BackColor = Color.FromArgb(App.FormColorRed, App.FormColorGreen, App.FormColorBlue);
            
            //画像表示のモード
            if (App.SizeMode == PictureBoxSizeMode.AutoSize.ToString())
            {
                // The saved mode is the enum name as text, compared against each name in turn; an
                // unmatched or empty value keeps the designer's CenterImage and leaves no
                // view-mode item checked.
                this.pic.SizeMode = PictureBoxSizeMode.AutoSize;
                SetSizeModeToolStripCheck(PictureBoxSizeMode.AutoSize);
            }
            else if (App.SizeMode == PictureBoxSizeMode.CenterImage.ToString())
            {
                this.pic.SizeMode = PictureBoxSizeMode.CenterImage;
                SetSizeModeToolStripCheck(PictureBoxSizeMode.CenterImage);
            }
            else if (App.SizeMode == PictureBoxSizeMode.Normal.ToString())
            {
                this.pic.SizeMode = PictureBoxSizeMode.Normal;
                SetSizeModeToolStripCheck(PictureBoxSizeMode.Normal);
            }
            else if (App.SizeMode == PictureBoxSizeMode.StretchImage.ToString())
            {
                this.pic.SizeMode = PictureBoxSizeMode.StretchImage;
                SetSizeModeToolStripCheck(PictureBoxSizeMode.StretchImage);
            }
            else if (App.SizeMode == PictureBoxSizeMode.Zoom.ToString())
            {
                this.pic.SizeMode = PictureBoxSizeMode.Zoom;
                SetSizeModeToolStripCheck(PictureBoxSizeMode.Zoom);
            }

            //最前面表示
            this.TopMost = App.TopMost;
            // The check marks mirror the App flags, so the first click on each toggle inverts the
            // saved value.
            this.TopmostToolStripMenuItem.Checked = App.TopMost;
            this.PanelStripMenuItem.Checked = App.UsePanel;
            this.FavoriteListStripMenuItem.Checked = App.EnableFavoriteList;

            //スライド感覚
            tm.Interval = App.SlideSecond * 1000;

            //ツールバーにアルバムの情報をセットする。
            SetToolStripComboAlbum();

            //前回終了アルバムを表示する。
            if (App.LastAlbum != string.Empty)
            {
                // Setting SelectedItem raises SelectedIndexChanged, but App.LastAlbum already
                // equals this item, so that handler returns without loading; the album is loaded
                // once, on the next line.
                this.AlbumStripComboBox.SelectedItem = App.LastAlbum;
                App.LoadPictureFile(App.LastAlbum);
            }

            //履歴クラス初期化
            m_History = new HistoryCollection(App.HistoryCount);

            //スライドショーの開始
            if (App.PictureData.Rows.Count > 0)
            {   
                // Nothing is drawn during Load; the first picture appears on the first tick, e.g.
                // with SlideSecond 5 the interval is 5000 ms and the frame stays blank for five
                // seconds.
                StartToolStripMenuItem.Checked = true;
                tm.Start();
            }
            else
            {
                // With no rows the timer stays stopped and the Start item stays unchecked.
                MessageBox.Show("アルバムを選択してください。");
            }
        }

        #region ■ マウスホイールイベント ■

        /// <summary>
        /// 画像のあるボックスでマウスのホイールを回した時に実行するイベント作成
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント情報（マウスの座標、回転量）</param>
        private void pic_MouseWheel(object sender, MouseEventArgs e)
        {
            // One wheel notch gives a Delta of 120, so 120 or 240 goes back and -120 goes forward;
            // a partial positive Delta such as 60 divides to 0 and also goes forward.
            if (e.Delta / 120 >= 1)
            {
                //ホイールを上に転がした時
                ShowPrevPicture();
            }
            else
            {
                //ホイールを下に転がした時
                ShowNextPicture();
            }
        }

        #endregion

        #region ■ 終了メニュー ■

        private void EndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saved before Close so the Location and Size read are still those of the open form.
            SaveFormStatus();

            // Hides the tray icon before the form closes, so the icon is removed from the
            // notification area.
            this.ni.Visible = false;
            this.Close();
        }

        #endregion

        #region ■ 最前面に表示メニュー ■

        private void TopmostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick is not set, so the handler inverts the check mark itself and uses the
            // new value everywhere below.
            bool b = !TopmostToolStripMenuItem.Checked;
            TopmostToolStripMenuItem.Checked = b;

            StringDictionary sd = new StringDictionary();
            // Written at once as "true" or "false" under its own key, not at exit with the other
            // settings.
            sd.Add("TopMost", (b ? "true" : "false"));
            App.WriteAppConfig(sd);

            //最前面に表示する。
            TopMost = b;
        }
        
        #endregion

        private void PanelStripMenuItem_Click(object sender, EventArgs e)
        {
            bool b = (!this.PanelStripMenuItem.Checked);
            this.PanelStripMenuItem.Checked = b;

            StringDictionary sd = new StringDictionary();
            sd.Add("UsePanel", (b ? "true" : "false"));
            App.WriteAppConfig(sd);
            // App.UsePanel is updated in memory too, so the next left click on the picture uses
            // the new value.
            App.UsePanel = b;
        }

        private void FavoriteListStripMenuItem_Click(object sender, EventArgs e)
        {
            bool b = (!this.FavoriteListStripMenuItem.Checked);
            this.FavoriteListStripMenuItem.Checked = b;

            StringDictionary sd = new StringDictionary();
            sd.Add("EnableFavoriteList", (b ? "true" : "false"));
            App.WriteAppConfig(sd);
            // Updated in memory as well; the middle and side mouse buttons read this flag.
            App.EnableFavoriteList = b;
        }

        private void AddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmFolderSelect frm = new frmFolderSelect())
            {
                // The tray icon's menu is detached while the modal dialog is open and put back
                // after it closes.
                ni.ContextMenuStrip = null;
                frm.ShowDialog();
                ni.ContextMenuStrip = this.cms;
                // The album list is reread from AlbumList.xml after the dialog, then the last
                // album is selected and loaded again.
                this.SetToolStripComboAlbum();

                //前回終了アルバムを表示する。
                if (App.LastAlbum != string.Empty)
                {
                    this.AlbumStripComboBox.SelectedItem = App.LastAlbum;
                    // Reloads even when the album is unchanged; this path does not start the
                    // timer.
                    App.LoadPictureFile(App.LastAlbum);
                }
            }
        }

        #endregion

        #region ■ スライドショーのタイマー処理 ■

        private void tm_Tick(object sender, EventArgs e)
        {
            //画像データがなければ停止する。
            if (App.PictureData.Rows.Count == 0)
            {
                // With no rows the timer stops; the Start item's check mark is not changed here.
                tm.Stop();
                return;
            }

            ShowNextPicture();
        }

        #endregion

        #region ■ 表示モードで選択する。 ■

        private void CenterImageStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each view-mode handler changes only the display and the check marks; the mode
            // reaches the config only through SaveFormStatus at exit.
            this.pic.SizeMode = PictureBoxSizeMode.CenterImage;
            SetSizeModeToolStripCheck(PictureBoxSizeMode.CenterImage);
        }

        private void AutoSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pic.SizeMode = PictureBoxSizeMode.AutoSize;
            SetSizeModeToolStripCheck(PictureBoxSizeMode.AutoSize);
        }

        private void NormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pic.SizeMode = PictureBoxSizeMode.Normal;
            SetSizeModeToolStripCheck(PictureBoxSizeMode.Normal);
        }

        private void StretchImageStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pic.SizeMode = PictureBoxSizeMode.StretchImage;
            SetSizeModeToolStripCheck(PictureBoxSizeMode.StretchImage);
        }

        private void ZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pic.SizeMode = PictureBoxSizeMode.Zoom;
            SetSizeModeToolStripCheck(PictureBoxSizeMode.Zoom);
        }

        #endregion

        #region ■ バージョン情報 ■

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmVersion frm = new frmVersion())
            {
                frm.ShowDialog();
            }
        }

        #endregion

        #region ■ 切り替え時間、記録枚数設定ダイアログの表示 ■

        private void SettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmSetting frm = new frmSetting())
            {
                // The dialog opens with the current colour; after OK the interval and history size
                // are read back from App and the colour from the dialog.
                frm.SelectColor = this.BackColor;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    tm.Interval = App.SlideSecond * 1000;

                    m_History.MaxCount = App.HistoryCount;
                    m_History.Init();

                    this.BackColor = frm.SelectColor;
                }
            }
        }

        #endregion
        
        #region ■ 画像ファイルを読み込んで表示 ■

        private void ShowPicture(string strFilePath)
        {
            // 指定した場所に画像があるかを確認し、
            // 画像をpictureBoxに読み込む
            try
            {
                // The new image is loaded first, so if the file is missing or not a readable image
                // the exception is swallowed and the previous picture stays on screen.
                Image img = Image.FromFile(strFilePath);
                if (pic.Image != null)
                {
                    // PictureBox does not dispose an image it replaces, and an image from
                    // Image.FromFile keeps its file locked until disposed, so the old one is
                    // released here.
                    pic.Image.Dispose();
                }
                this.pic.Image = img;
            }
            catch { } //読み込み不能な場合は何もしない
        }

        #endregion

        #region ■ 画像とコントロールの表示処理 ■

        private void ShowNextPicture()
        {
            if (App.PictureData.Rows.Count == 0)
            {
                return;
            }

            // Next(n) returns 0 to n-1, e.g. 0, 1 or 2 for three rows, and column 0 holds the
            // path; picks are independent, so the same picture can come twice in a row.
            Random r = new Random();

            //画像データの中からランダムで１つ選択して履歴に登録
            this.m_strCurrentFile = App.PictureData.Rows[r.Next(App.PictureData.Rows.Count)][0].ToString();
            // The path is recorded and becomes current even if ShowPicture then fails to load it.
            this.m_History.AddItem(m_strCurrentFile);

            //セットされた画像を表示
            ShowPicture(m_strCurrentFile);
        }

        private void ShowPrevPicture()
        {
            //履歴から一つ前のデータをセット取得
            string s = m_History.GetItem(HistoryCollection.eItemMode.Prev);

            //一つ前のデータがなければ、何もしない。
            if (string.IsNullOrEmpty(s))
            {
                return;
            }

            //一つ前のデータがあれば、それをセットし、画像を表示する。
            this.m_strCurrentFile = s;
            // The path from history is shown without calling AddItem, so this step leaves the
            // history untouched.
            ShowPicture(m_strCurrentFile);
        }

        #endregion

        #region ■ ツールバーのアルバムリストに要素を追加 ■

        private void SetToolStripComboAlbum()
        {
            AlbumStripComboBox.Items.Clear();

            // Built from the working directory, not the program folder; the combo box was cleared
            // first, so a missing file leaves it empty.
            string strFile = System.Environment.CurrentDirectory + @"\AlbumList.xml";
            if (File.Exists(strFile) == false)
            {
                return;
            }

            //アルバムリストを開く。
            XmlDocument xdoc = new XmlDocument();
            // A malformed file makes Load throw; nothing here catches it, so the exception reaches
            // the calling handler.
            xdoc.Load(strFile);
            XmlElement el = xdoc.DocumentElement; //ルート
            XmlNodeList xnlChild = el.ChildNodes;

            foreach (XmlNode xn in xnlChild)
            {
                // Each child of the root element gives one album name, e.g. a root with children
                // Trip and Family lists "Trip" and "Family".
                AlbumStripComboBox.Items.Add(xn.Name);
            }
        }

        #endregion

        #region ■ ツールバーのアルバムリストで項目を選択した ■

        private void AlbumStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedItem in code, as the load and add handlers do, also raises this
            // event. When the album is already the current one, it is not reloaded here, because
            // the caller loads it itself. Mono also raises it with no selected item when the album
            // set in code is not in the list; that change is left alone.
            if (AlbumStripComboBox.SelectedItem == null)
            {
                return;
            }
            if (App.LastAlbum == AlbumStripComboBox.SelectedItem.ToString())
            {
                this.cms.Close();
                return;
            }
            // The new album is kept in App.LastAlbum in memory and reaches the config only through
            // SaveFormStatus at exit.
            App.LastAlbum = AlbumStripComboBox.SelectedItem.ToString();
            App.LoadPictureFile(App.LastAlbum);
            // When the new album has no rows the timer keeps its previous state; if running, its
            // next tick finds no rows and stops it.
            if (App.PictureData.Rows.Count > 0)
            {
                StartToolStripMenuItem.Checked = true;
                tm.Start();
            }
            // Closes the context menu after a choice so it does not stay open over the picture.
            this.cms.Close();
        }

        #endregion

        #region ■ 開始 ■

        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // b is the state before this click: rows and stopped starts the show, while running,
            // or no rows, stops it and clears the mark.
            bool b = StartToolStripMenuItem.Checked;

            //画像があり、停止中であれば開始する。
            if (App.PictureData.Rows.Count > 0 && !b)
            {
                StartToolStripMenuItem.Checked = true;
                tm.Start();
                return;
            }

            //それ以外は停止する。
            tm.Stop();
            StartToolStripMenuItem.Checked = false;
        }

        #endregion

        #region ■ フォームの情報をアプリケーション構成ファイルにセーブ ■

        private void SaveFormStatus()
        {
            // All keys are gathered into one dictionary and written in a single call at the end.
            StringDictionary sd = new StringDictionary();

            // 画像一覧データのフォルダ情報保存
            sd.Add("PictureListFolderName", App.PictureFolderName);

            //お気に入りリストの情報
            sd.Add("FavoritePictureList", App.FavoritePictureList);
            sd.Add("FavoriteExtensionJpeg", App.FavoriteListExtensionJpeg.ToString());
            sd.Add("FavoriteExtensionGif", App.FavoriteListExtensionGif.ToString());
            sd.Add("FavoriteExtensionBmp", App.FavoriteListExtensionBmp.ToString());
            sd.Add("FavoriteExtensionPng", App.FavoriteListExtensionPng.ToString());

            //前回終了時のアルバム
            sd.Add("LastAlbum", App.LastAlbum);

            // スライド感覚
            sd.Add("SlideSecond", (tm.Interval / 1000).ToString());
            // The interval is saved back in seconds, e.g. 5000 ms becomes "5", which frmMain_Load
            // multiplies by 1000 again.
            sd.Add("HistoryCount", App.HistoryCount.ToString());

            //フォームの色
            sd.Add("FormColorRed", BackColor.R.ToString());
            sd.Add("FormColorGreen", BackColor.G.ToString());
            sd.Add("FormColorBlue", BackColor.B.ToString());

            // フォームの位置、サイズ情報
            sd.Add("FormPositionX", Location.X.ToString());
            // These are the outer window values that frmMain_Load gives back to Location and Size
            // at the next start.
            sd.Add("FormPositionY", Location.Y.ToString());
            sd.Add("FormHeight", Size.Height.ToString());
            sd.Add("FormWidth", Size.Width.ToString());

            // 画像のサイズ情報
            switch (pic.SizeMode)
            {                
                // Each case writes the enum name, the same text frmMain_Load compares against; any
                // other mode writes no SizeMode key.
                case PictureBoxSizeMode.AutoSize:
                    sd.Add("SizeMode", PictureBoxSizeMode.AutoSize.ToString());
                    break;
                case PictureBoxSizeMode.CenterImage:
                    sd.Add("SizeMode", PictureBoxSizeMode.CenterImage.ToString());
                    break;
                case PictureBoxSizeMode.Normal:
                    sd.Add("SizeMode", PictureBoxSizeMode.Normal.ToString());
                    break;
                case PictureBoxSizeMode.StretchImage:
                    sd.Add("SizeMode", PictureBoxSizeMode.StretchImage.ToString());
                    break;
                case PictureBoxSizeMode.Zoom:
                    sd.Add("SizeMode", PictureBoxSizeMode.Zoom.ToString());
                    break;
                default:
                    break;
            }

            // Written only here and from the exit menu item; closing the form another way does not
            // save these values.
            App.WriteAppConfig(sd);
        }

        #endregion

        #region ■ 画像の表示モードの確認 ■

        private void SetSizeModeToolStripCheck(PictureBoxSizeMode enm)
        {
            // All five are cleared first, so afterwards exactly one is checked for a listed mode
            // and none for any other value.
            this.AutoSizeToolStripMenuItem.Checked = false;
            this.CenterImageStripMenuItem.Checked = false;
            this.NormalToolStripMenuItem.Checked = false;
            this.StretchImageStripMenuItem.Checked = false;
            this.ZoomToolStripMenuItem.Checked = false;
            switch (enm)
            {                
                case PictureBoxSizeMode.AutoSize:
                    this.AutoSizeToolStripMenuItem.Checked = true;
                    break;
                case PictureBoxSizeMode.CenterImage:
                    this.CenterImageStripMenuItem.Checked = true;
                    break;
                case PictureBoxSizeMode.Normal:
                    this.NormalToolStripMenuItem.Checked = true;
                    break;
                case PictureBoxSizeMode.StretchImage:
                    this.StretchImageStripMenuItem.Checked = true;
                    break;
                case PictureBoxSizeMode.Zoom:
                    this.ZoomToolStripMenuItem.Checked = true;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region ■ フォームの移動に関する処理 ■

        /// <summary>
        /// pictureBox1上でマウスを動かした時に実行するイベント作成
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント情報</param>
        private void pic_MouseMove(object sender, MouseEventArgs e)
        {
            // The bitwise test is true whenever the left button is among the buttons held.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                //フォーム移動時にパネルが不要になる場合がある。
                pnlCtrl.Visible = false;
                //フォームの位置をドラッグしただけずらす
                this.Left += e.X - this.m_pntMouse.X;
                // pic moves with the form, so e is measured against a moving origin; pressing at
                // (50,40) and moving to (53,38) shifts the form by +3 and -2, keeping the grabbed
                // point under the cursor.
                this.Top += e.Y - this.m_pntMouse.Y;
            }
        }


        /// <summary>
        /// pictureBox1上でマウスボタンを押した時に実行するイベント作成
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント情報</param>
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Only a left press sets the anchor, matching the left-button test in
                // pic_MouseMove.
                this.m_pntMouse = new Point(e.X, e.Y);
            }
        }

        #endregion

        #region ■ 画像フォルダをエクスプローラで開く ■

        private void ExplorerStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.m_strCurrentFile == null)
            {
                return;
            }

            try
            {
                // Quotes are removed so the path cannot end the quoted argument early; /select
                // opens Explorer with the file highlighted, and any failure is swallowed.
                Process.Start("EXPLORER.EXE", string.Format("/e,/select,\"{0}\"", m_strCurrentFile.Replace("\"", string.Empty)));
            }
            catch { }
        }

        #endregion

        #region ■ 画像ファイルを開く ■

        private void pic_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the file with the program the shell associates with it; a null path or
                // failed start throws and is swallowed.
                Process.Start(this.m_strCurrentFile);
            }
            catch { }
        }

        #endregion

        #region ■ フォームのリサイズ ■

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Keeps m_sizeForm equal to the form's size after every resize.
            this.m_sizeForm.Height = this.Size.Height;
            this.m_sizeForm.Width = this.Size.Width;
        }

        #endregion

        #region ■ 画像にカーソルを置いた時の処理 ■

        private void pic_MouseHover(object sender, EventArgs e)
        {
            // Shows the current path at pic's top-left corner for 2000 ms.
            tt.InitialDelay = 2000;
            tt.Show(this.m_strCurrentFile, this.pic, 0, 0, 2000);
        }

        #endregion

        #region ■ 前へ、次への処理 ■

        private void lblPrev_Click(object sender, EventArgs e)
        {
            ShowPrevPicture();
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            ShowNextPicture();
        }

        #endregion

        #region ● クリック処理 ●

        private void pic_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click toggles the slideshow through the Start item's own handler,
                    // then toggles the panel only if the panel is enabled.
                    this.StartToolStripMenuItem.PerformClick();
                    if (App.UsePanel == false)
                    {
                        return;
                    }
                    // A left drag hides the panel again in pic_MouseMove.
                    pnlCtrl.Visible = (!pnlCtrl.Visible);
                    return;
                case MouseButtons.Middle:
                case MouseButtons.XButton1:
                case MouseButtons.XButton2:
                    // Middle and both side buttons do the same thing, and only while the favourite
                    // flag is on.
                    if (App.EnableFavoriteList == false)
                    {
                        return;
                    }
                    
                    //お気に入りリストに登録
                    if (m_strCurrentFile == null)
                    {
                        return;
                    }
                    // The result is ignored; AddFavoriteList always returns true.
                    AddFavoriteList();
                    return;
                default:
                    return;
            }
        }

        #endregion
        
        #region メソッド

        // ##########################
        // メソッド
        // ##########################

        private void pic_MouseEnter(object sender, EventArgs e)
        {
            //フォーカスを移す。
            this.Focus();
        }

        #region ■ お気に入りリストに追加する ■

        /// <summary>
        /// Opens the picture info window by clicking the menu item in code and always returns true.
        /// </summary>
        private bool AddFavoriteList()
        {
            //お気に入りリストに追加する場合がある。
            PictureInfoToolStripMenuItem.PerformClick();

            return true;
        }

        #endregion

        #endregion

        #region ■ 画像情報を表示 ■

        private void PictureInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_strCurrentFile == null)
            {
                return;
            }

            // Disposing the previous window leaves only one info window open.
            if (m_frmPictureInfo != null)
            {
                m_frmPictureInfo.Dispose();
            }

            m_frmPictureInfo = new frmPictureInfo();
            m_frmPictureInfo.FilePath = m_strCurrentFile;
            m_frmPictureInfo.Show();

            // Placed after Show, directly above the main window with left edges aligned, e.g. main
            // Top 500 and info height 200 gives Top 300.
            m_frmPictureInfo.Top = this.Top - m_frmPictureInfo.Height;
            m_frmPictureInfo.Left = this.Left;
        }

        #endregion
    }
}

/*
 * A settings dialog for slide interval, history count and frame colour. On load it copies the
 * current App values into the spin boxes. The colour button edits the panel's back colour, which
 * callers read through SelectColor. OK writes only the two numbers back to App, and Cancel writes
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PcPhotoFrame
{
    /// <summary>
    /// 切り替え時間、記録枚数、フレームの色の設定ダイアログ
    /// </summary>
    public partial class frmSetting : Form
    {
        /// <summary>
        /// 選択したフレームの色の取得と設定
        /// </summary>
        public Color SelectColor
        {
            get { return pnlColor.BackColor; }
            set { pnlColor.BackColor = value; }
        }

        public frmSetting()
        {
            InitializeComponent();
        }

        private void frmSetting_Load(object sender, EventArgs e)
        {
            // Timer.Interval と HistoryCollection は 1 以上が必要なので、1 未満は 1 として表示する。
            nudSlideSecond.Value = Math.Max(App.SlideSecond, 1);
            nudHistoryCount.Value = Math.Max(App.HistoryCount, 1);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The colour dialog opens on the current colour, and the panel changes only if the
            // user confirms.
            cd.Color = SelectColor;
            if (cd.ShowDialog(this) == DialogResult.OK)
            {
                SelectColor = cd.Color;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 構成ファイルへの保存は終了時に frmMain が行う。
            App.SlideSecond = (int)nudSlideSecond.Value;
            // The casts are exact because the spin boxes hold whole numbers between 1 and 86400 or
            // 10000.
            App.HistoryCount = (int)nudHistoryCount.Value;
        }
    }
}

/*
 * An about dialog that fills its two labels at load time from the running application's product
 * name and version.
 */
using System;
using System.Windows.Forms;

namespace PcPhotoFrame
{
    /// <summary>
    /// バージョン情報ダイアログ
    /// </summary>
    public partial class frmVersion : Form
    {
        public frmVersion()
        {
            InitializeComponent();
        }

        private void frmVersion_Load(object sender, EventArgs e)
        {
            // 製品名とバージョンは実行時にアセンブリから取得する。
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = string.Format("バージョン {0}", Application.ProductVersion);
        }
    }
}

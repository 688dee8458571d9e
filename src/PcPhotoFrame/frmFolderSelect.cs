/*
 * Manages two kinds of XML files for the photo frame: picture lists, each an XML file in
 * App.PictureFolderName holding Folder elements with their image File paths, and a single
 * AlbumList.xml in the current directory that groups picture-list file names under album-named
 * elements. The two tabs share one refresh routine, Init, which rebuilds the album list and both
 * picture-list views from disk after every save or delete. Both save paths follow the same order:
 * validate input in the click handler, confirm, disable controls, write with progress updates,
 * then call Init.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace PcPhotoFrame
{
    public partial class frmFolderSelect : Form
    {
        /// <summary>
        /// Only ever reset to false, in tab_SelectedIndexChanged.
        /// </summary>
        private bool m_bChange;

        public frmFolderSelect()
        {
            InitializeComponent();
        }
        private void frmFolderSelect_Load(object sender, EventArgs e)
        {
            Init();
        }
        /// <summary>
        /// Loads folder paths from a plain text file, one per line, into clbFolder. Duplicate lines
        /// are skipped. If the file does not exist, the method returns before clearing, so the
        /// current list is kept.
        /// </summary>
        private void GetFolderList(string strFolderPath)
        {
            if (!File.Exists(strFolderPath))
            {
                return;
            }

            clbFolder.Items.Clear();

            StreamReader sr = new StreamReader(strFolderPath);
 
            while (!sr.EndOfStream)
            {
                string buf = sr.ReadLine();
                if (!clbFolder.Items.Contains(buf))
                {
                    clbFolder.Items.Add(buf);
                }
                sr.Peek();
            }
            sr.Close();
        }
        /// <summary>
        /// Reloads the album names and both picture-list views from disk. It also empties the
        /// folder list, so after a save the Picture tab starts blank.
        /// </summary>
        private void Init()
        {
            SetAlbumList(lstAlbum);
            SetPictureList(clbAlbumPicture, App.PictureFolderName);
            SetPictureList(lstPicture, App.PictureFolderName);
            clbFolder.Items.Clear();
        }
        /// <summary>
        /// Precondition: at least one item in clbAlbumPicture is checked; btnSaveAlbum_Click
        /// ensures this, and zero would make the division throw. With 3 checked lists the step is
        /// 100 / 3 = 33, so the bar reaches 99 and is snapped to its maximum of 100 at the end.
        /// With more than 100 lists the step is 0, and the bar stays empty until that snap.
        /// </summary>
        private void SaveAlbumList()
        {
            int iIncrement;

            iIncrement = 100 / clbAlbumPicture.CheckedItems.Count;

            progress.Value = 0;

            //保存先
            string strPath = string.Format("{0}\\AlbumList.xml", Environment.CurrentDirectory);

            if (!File.Exists(strPath))
            {
                //--アルバムリスト新規作成--

                //ライター作成
                XmlTextWriter writer = new XmlTextWriter(strPath, Encoding.UTF8);
                // The new-file branch writes the root and the first album in one pass. The else
                // branch edits the existing document through XmlDocument.
                writer.Formatting = Formatting.Indented;

                //XMLファイルなのでルート要素から記述
                writer.WriteStartDocument(true);
                writer.WriteStartElement("AlbumList");
                // The album name typed by the user becomes an XML element name.
                // btnSaveAlbum_Click refuses a name that cannot be one.
                writer.WriteStartElement(txtNmAlbum.Text);

                //Pathをセットしていく
                for (int i = 0; i < clbAlbumPicture.CheckedItems.Count; i++)
                {
                    writer.WriteElementString("PictureList", clbAlbumPicture.CheckedItems[i].ToString());
                    progress.Increment(iIncrement);
                    progress.Update();
                    Application.DoEvents();
                }

                //アルバムリストの末尾タグを書く
                writer.WriteEndElement();

                //ライターを閉じる
                writer.Close();

                //<AlbumList> <アルバム名>
                // <PictureList>List.XML</PictureList>
                // ･
                // ･
                // </アルバム名>
                //</AlbumList>
            }
            else
            {
                //--既存アルバムリストへの追加--

                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strPath);

                // Returns the first child element of AlbumList whose name equals the typed album
                // name. The lookup is case-sensitive.
                XmlNode xNode = xDoc["AlbumList"][txtNmAlbum.Text];

                if (xNode == null)
                {
                    //アルバムリスト内に指定のアルバム名なし
                    XmlElement xEleAlbum = xDoc.CreateElement(txtNmAlbum.Text);

                    //Pathをセットしていく
                    for (int i = 0; i < clbAlbumPicture.CheckedItems.Count; i++)
                    {
                        XmlNode newNode = xDoc.CreateElement("PictureList");
                        newNode.InnerText = clbAlbumPicture.CheckedItems[i].ToString();
                        xEleAlbum.AppendChild(newNode);
                        progress.Increment(iIncrement);
                        progress.Update();
                        Application.DoEvents();
                    }

                    xDoc["AlbumList"].AppendChild(xEleAlbum);
                }
                else
                {
                    // An existing album with that name is overwritten. RemoveAll drops its old
                    // entries and any attributes, then the checked lists are appended in their
                    // current order.
                    xNode.RemoveAll();

                    //Pathをセットしていく
                    for (int i = 0; i < clbAlbumPicture.CheckedItems.Count; i++)
                    {
                        XmlNode newNode = xDoc.CreateElement("PictureList");
                        newNode.InnerText = clbAlbumPicture.CheckedItems[i].ToString();
                        xNode.AppendChild(newNode);
                        progress.Increment(iIncrement);
                        progress.Update();
                        Application.DoEvents();
                    }
                }

                xDoc.Save(strPath);

            }

            if (progress.Value != progress.Maximum)
            {
                progress.Value = progress.Maximum;
            }

            MessageBox.Show("アルバムリストを保存しました。");

        }
        /// <summary>
        /// Precondition: clbFolder holds at least one entry, so the division below is safe;
        /// btnSave_Click ensures this. The step is added only for folders that still exist on disk,
        /// so missing folders leave the bar short until it is snapped to the maximum.
        /// </summary>
        private void SavePictureList()
        {
            int iIncrement;

            iIncrement = 100 / clbFolder.Items.Count;

            progress.Value = 0;

            //保存先
            string strPath = string.Format("{0}\\{1}\\{2}", Environment.CurrentDirectory, App.PictureFolderName, txtNmPictureList.Text);

            // The check is case-sensitive. "Trip" becomes "Trip.xml", and "Trip.xml", as filled in
            // from lstPicture, is kept as is, so re-saving a selected list overwrites that file.
            // "Trip.XML" becomes "Trip.XML.xml".
            if (!strPath.EndsWith(".xml"))
            {
                strPath += ".xml";
            }

            //ライター作成
            XmlTextWriter writer = new XmlTextWriter(strPath, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            try
            {
                //XMLファイルなのでルート要素から記述
                writer.WriteStartDocument(true);
                writer.WriteStartElement("FolderList");

                // Each folder becomes a Folder element with a Path attribute and one File child
                // per matching image. Folders that no longer exist are left out of the file
                // without any message.
                for (int i=0; i < clbFolder.Items.Count; i++)
                {
                    if (Directory.Exists(clbFolder.Items[i].ToString()))
                    {
                        writer.WriteStartElement("Folder");
                        writer.WriteAttributeString("Path", clbFolder.Items[i].ToString());

                        string[] strFilesInJpg = new string[0];
                        string[] strFilesInBmp = new string[0];
                        string[] strFilesInGif = new string[0];
                        string[] strFilesInPng = new string[0];

                        if (chkJpg.Checked)
                        {
                            // AllDirectories makes the search recurse into every subfolder of the
                            // dropped folder.
                            strFilesInJpg = Directory.GetFiles(clbFolder.Items[i].ToString(), "*.jpg", System.IO.SearchOption.AllDirectories);
                        }
                        if (chkBmp.Checked)
                        {
                            strFilesInBmp = Directory.GetFiles(clbFolder.Items[i].ToString(), "*.bmp", System.IO.SearchOption.AllDirectories);
                        }
                        if (chkGif.Checked)
                        {
                            strFilesInGif = Directory.GetFiles(clbFolder.Items[i].ToString(), "*.gif", System.IO.SearchOption.AllDirectories);
                        }
                        if (chkPng.Checked)
                        {
                            strFilesInPng = Directory.GetFiles(clbFolder.Items[i].ToString(), "*.png", System.IO.SearchOption.AllDirectories);
                        }
                        // The four per-extension arrays are joined into one; an unchecked
                        // extension contributes an empty array.
                        string[] strFiles = new string[strFilesInJpg.Length + strFilesInBmp.Length + strFilesInGif.Length + strFilesInPng.Length];
                        strFilesInJpg.CopyTo(strFiles, 0);
                        strFilesInBmp.CopyTo(strFiles, strFilesInJpg.Length);
                        strFilesInGif.CopyTo(strFiles, strFilesInJpg.Length + strFilesInBmp.Length);
                        strFilesInPng.CopyTo(strFiles, strFilesInJpg.Length + strFilesInBmp.Length + strFilesInGif.Length);

                        // Sorting after joining interleaves the files by full path instead of
                        // grouping them by extension.
                        Array.Sort(strFiles);

                        for (int j = 0; j < strFiles.Length; j++)
                        {
                                writer.WriteElementString("File", strFiles[j]);
                        }

                        writer.WriteEndElement();
                        progress.Increment(iIncrement);
                        progress.Update();
                        Application.DoEvents();
                    }
                }

                writer.WriteEndElement();
            }
            catch (Exception ex)
            {
                // 書きかけの写真リストは閉じて削除し、保存できなかったことを知らせる。
                writer.Close();
                File.Delete(strPath);
                MessageBox.Show("写真リストの保存に失敗しました。" + Environment.NewLine + ex.Message);
                return;
            }

            if (progress.Value != progress.Maximum)
            {
                progress.Value = progress.Maximum;
            }

            // TopMost is switched off around the message box so the box is not left behind this
            // form while it is topmost, then restored.
            bool bTopMost = this.TopMost;

            if (bTopMost)
            {
                this.TopMost = false;
            }

            MessageBox.Show("写真リストを保存しました。");
            
            if (bTopMost)
            {
                this.TopMost = true;
            }

            writer.Close();
        }
        /// <summary>
        /// Each direct child of the AlbumList root is one album, and its element name is the album
        /// name shown in the list. A missing file leaves the list empty without any message.
        /// </summary>
        private void SetAlbumList(ListBox lst)
        {
            lst.Items.Clear();

            //保存先
            string strPath = string.Format("{0}\\AlbumList.xml", Environment.CurrentDirectory);

            if (!File.Exists(strPath))
            {
                return;
            }

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strPath);

                XmlElement xEle = xDoc.DocumentElement;
                XmlNodeList list = xEle.ChildNodes;

                foreach (XmlNode xNode in list)
                {
                    lst.Items.Add(xNode.Name);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("アルバムリストの初期化に失敗しました。" + Environment.NewLine + ex.Message);
            }

         
        }
        /// <summary>
        /// Ticks the entries of lst whose text equals a PictureList value stored under the named
        /// album. lst must already be filled with the picture-list file names, which is why
        /// lstAlbum_SelectedIndexChanged calls SetPictureList first. Stored names with no matching
        /// entry, for example a deleted picture list, are ignored.
        /// </summary>
        private void SetAlbumPictureList(CheckedListBox lst, string strNmAlbum)
        {
            //保存先
            string strPath = string.Format("{0}\\AlbumList.xml", Environment.CurrentDirectory);

            if (!File.Exists(strPath))
            {
                return;
            }

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strPath);

                XmlElement xEle = xDoc.DocumentElement;
                XmlNodeList list = xEle.ChildNodes;

                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Name == strNmAlbum)
                    {
                        XmlNodeList list2 = list[i].ChildNodes;

                        foreach (XmlNode xNode in list2)
                        {
                            // Only the list entry with exactly the stored name is ticked.
                            int index = lst.Items.IndexOf(xNode.InnerText);

                            if (index > -1)
                            {
                                lst.SetItemChecked(index, true);
                            }
                        }
                        // Stops at the first album with that name.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("写真リストの初期化に失敗しました。" + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Lists the *.xml file names, without their directory, in strPath. A relative strPath such
        /// as App.PictureFolderName resolves against the current directory, the same place the save
        /// and delete paths build with Environment.CurrentDirectory. The folder is created if
        /// missing, so a first run shows an empty list instead of an error.
        /// </summary>
        private void SetPictureList(ListBox lst, string strPath)
        {
            lst.Items.Clear();

            try
            {
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }

                DirectoryInfo dir = new DirectoryInfo(strPath);
                FileInfo[] files = dir.GetFiles("*.xml");

                for (int i = 0; i < files.Length; i++)
                {
                    lst.Items.Add(files[i].Name);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("写真リストの初期化に失敗しました。" + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Reads the Path attribute of every Folder element in the named picture list. The list is
        /// cleared first, so a missing or unreadable file leaves it empty. It is called with
        /// clbFolder, which works because a CheckedListBox is a ListBox.
        /// </summary>
        private void SetFolderList(ListBox lst, string strPictureListName)
        {
            lst.Items.Clear();

            //保存先
            string strPath = string.Format("{0}\\{1}\\{2}", Environment.CurrentDirectory, App.PictureFolderName, strPictureListName);

            if (!File.Exists(strPath))
            {
                MessageBox.Show("写真リストが存在しません。", "エラー");
                return;
            }

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strPath);
                XmlElement xEle = xDoc.DocumentElement;
                XmlNodeList list = xEle.SelectNodes("Folder");

                foreach (XmlNode xNode in list)
                {
                    lst.Items.Add(xNode.Attributes["Path"].Value);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("写真リストの読み込みに失敗しました。\r\n{0}", ex.Message), "エラー");
            }
        }
        /// <summary>
        /// The save loops call Application.DoEvents, so without this a click could start another
        /// save or change a list while a write is in progress.
        /// </summary>
        private void SetControlEnable(bool bEnable)
        {
            // ボタン
            btnCancel.Enabled = bEnable;
            btnAlbumDel.Enabled = bEnable;
            btnPictureDel.Enabled = bEnable;
            btnSave.Enabled = bEnable;
            btnSaveAlbum.Enabled = bEnable;
            btnListClear.Enabled = bEnable;

            // チェックリストボックス
            clbAlbumPicture.Enabled = bEnable;
            clbFolder.Enabled = bEnable;

            // リストボックス
            lstAlbum.Enabled = bEnable;
            lstPicture.Enabled = bEnable;
        }
        /// <summary>
        /// Validation order: at least one checked picture list, then a usable album name, then
        /// confirmation.
        /// </summary>
        private void btnSaveAlbum_Click(object sender, EventArgs e)
        {
            if (clbAlbumPicture.CheckedItems.Count == 0)
            {
                MessageBox.Show("アルバムに含める写真リストを選択してください。");
                return;
            }
            // An empty name, or one that is no XML element name (a space, a colon, a leading
            // digit), is refused here because the name becomes an element name in SaveAlbumList.
            if (!XmlReader.IsName(txtNmAlbum.Text) || txtNmAlbum.Text.Contains(":"))
            {
                MessageBox.Show("アルバム名を入力してください。" + Environment.NewLine + "空白や記号を含む名前、数字で始まる名前は使えません。");
                txtNmAlbum.Focus();
                return;
            }

            if (MessageBox.Show("保存します。よろしいですか？", "確認", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;

            }
            Cursor = Cursors.WaitCursor;
            SetControlEnable(false);

            SaveAlbumList();

            // Init reloads the album list so a new album name appears in it.
            Init();

            txtNmAlbum.Text = string.Empty;

            SetControlEnable(true);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Validation order: at least one folder, a non-empty list name, at least one extension,
        /// then confirmation. Only an empty name is refused here; the name becomes part of a file
        /// path.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (clbFolder.Items.Count == 0)
            {
                MessageBox.Show("フォルダを追加してください。");
                return;
            }
            if (txtNmPictureList.Text == string.Empty)
            {
                MessageBox.Show("写真リスト名を入力してください。");
                txtNmPictureList.Focus();
                return;
            }
            if (!chkJpg.Checked && !chkBmp.Checked && !chkGif.Checked && !chkPng.Checked)
            {
                MessageBox.Show("リストを作成する対象ファイルを選択してください。");
                return;
            }

            if (MessageBox.Show("保存します。よろしいですか？", "確認", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;

            }
            Cursor = Cursors.WaitCursor;
            SetControlEnable(false);

            SavePictureList();

            // Init reloads both picture-list views so the new file appears, and it also clears the
            // folder list.
            Init();

            txtNmPictureList.Text = string.Empty;

            SetControlEnable(true);
            Cursor = Cursors.Default;
        }
        private void btnPictureDel_Click(object sender, EventArgs e)
        {
            if (lstPicture.SelectedItems.Count == 0)
            {
                MessageBox.Show("削除する写真リストを選択してください。");
                return;
            }

            if (MessageBox.Show("選択した写真リストを削除します。よろしいですか？", "確認", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // lstPicture.Text is the selected file name including ".xml", as listed by
                // SetPictureList, so the path points at that file.
                File.Delete(string.Format("{0}\\{1}\\{2}", Environment.CurrentDirectory, App.PictureFolderName, lstPicture.Text));
            }
            catch (Exception ex)
            {

                MessageBox.Show("写真リストの削除に失敗しました。" + Environment.NewLine + ex.Message);
                return;
            }

            // Init refreshes the Album tab's list as well, so the deleted list disappears from
            // clbAlbumPicture. Albums keep its name until they are saved again.
            Init();
            MessageBox.Show("写真リストを削除しました。");
        }
        private void btnListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("フォルダリストをクリアします。よろしいですか？", "確認", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            clbFolder.Items.Clear();
        }
        /// <summary>
        /// Only dropped paths that are existing directories and not already listed are added.
        /// Dropped files are ignored.
        /// </summary>
        private void clbFolder_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            for (int i = 0; i < files.Length; i++)
            {
                if (Directory.Exists(files[i]) && !clbFolder.Items.Contains(files[i]))
                {
                    clbFolder.Items.Add(files[i]);
                }
            }
        }
        /// <summary>
        /// Without setting Effect to Copy the drop is refused and clbFolder_DragDrop never runs.
        /// Any other kind of dragged data keeps the default of no drop.
        /// </summary>
        private void clbFolder_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        private void btnListDel_Click(object sender, EventArgs e)
        {
            // CheckedItems changes as items are removed, so the loop reads it again each pass and
            // removes from the end, instead of iterating it with foreach.
            while (clbFolder.CheckedItems.Count != 0)
            {
                clbFolder.Items.Remove(clbFolder.CheckedItems[clbFolder.CheckedItems.Count - 1]);
            }


        }
        /// <summary>
        /// Selecting a saved list copies its file name into the name box and loads its folders, so
        /// pressing Save rebuilds that same file.
        /// </summary>
        private void lstPicture_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNmPictureList.Text = lstPicture.Text;
            SetFolderList(clbFolder, lstPicture.Text);
        }
        private void btnAlbumDel_Click(object sender, EventArgs e)
        {
            if (lstAlbum.SelectedItems.Count == 0)
            {
                MessageBox.Show("削除するアルバムを選択してください。");
                return;
            }

            if (MessageBox.Show("選択されているアルバムを削除します。よろしいですか？", "確認", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            //保存先
            string strPath = string.Format("{0}\\AlbumList.xml", Environment.CurrentDirectory);

            // Unlike the other readers, this load has no try block. It relies on AlbumList.xml
            // existing because lstAlbum was filled from it.
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(strPath);

            XmlElement xEle = xDoc.DocumentElement;
            XmlNodeList list = xEle.ChildNodes;

            for (int i = 0; i < list.Count; i++)
            {
                // Only the first album whose element name matches the selected text is removed.
                if (list[i].Name == lstAlbum.Text)
                {
                    xDoc["AlbumList"].RemoveChild(list[i]);
                    break;
                }
            }

            xDoc.Save(strPath);

            //初期化
            SetAlbumList(lstAlbum);

            MessageBox.Show("アルバムを削除しました。");
        }
        private void lstAlbum_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNmAlbum.Text = lstAlbum.Text;

            // Rebuilding the list first clears every tick, so only the selected album's lists end
            // up checked.
            SetPictureList(clbAlbumPicture, App.PictureFolderName);
            SetAlbumPictureList(clbAlbumPicture, lstAlbum.Text);
        }
        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bChange)
            {
                m_bChange = false;
            }
        }
        /// <summary>
        /// The toggle-button checkbox maps its checked state straight onto TopMost.
        /// </summary>
        private void chkTopMost_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = this.chkTopMost.Checked;
        }
    }
}

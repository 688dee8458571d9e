/*
 * Shows one picture's path in a small tool window and, when the button is pressed, records that
 * picture's whole folder in the favourite picture list XML file. The caller sets FilePath. The
 * click handler passes its directory to AddFavoriteList. That method loads the list document or
 * starts an empty one, and builds a folder element listing every matching file in the folder and
 * its subfolders. It then replaces any entry with the same path, or appends a new one, and saves
 * the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PcPhotoFrame
{
    /// <summary>
    /// 表示中の画像のパスと、そのフォルダをお気に入りリストに追加するウィンドウ
    /// </summary>
    public partial class frmPictureInfo : Form
    {
        /// <summary>
        /// 画像ファイルパスの取得と設定
        /// </summary>
        public string FilePath
        {
            get { return txtFilePath.Text; }
            set { txtFilePath.Text = value; }
        }

        public frmPictureInfo()
        {
            InitializeComponent();
        }

        private void btnAddFavorite_Click(object sender, EventArgs e)
        {
            // GetDirectoryName drops the file name, so every picture in the same folder produces
            // the same entry. The message appears only after the save has returned.
            AddFavoriteList(Path.GetDirectoryName(FilePath));
            MessageBox.Show("お気に入りリストに追加しました。");
        }

        #region ■ お気に入りリストにフォルダを追加 ■

        private void AddFavoriteList(string strFolder)
        {
            // お気に入りリストは写真リストフォルダ内の写真リストの一つ
            string strListFolder = string.Format("{0}\\{1}", Environment.CurrentDirectory, App.PictureFolderName);
            // The list file sits under the current directory, so where it is written depends on
            // the working directory at the time of the click.
            string strPath = string.Format("{0}\\{1}", strListFolder, App.FavoritePictureList);
            Directory.CreateDirectory(strListFolder);

            XmlDocument xDoc = new XmlDocument();
            // With no resolver, loading the document fetches no external DTDs or entities.
            xDoc.XmlResolver = null;
            if (File.Exists(strPath))
            {
                xDoc.Load(strPath);
            }
            else
            {
                xDoc.AppendChild(xDoc.CreateElement(AppConst.XML_NODE_PICTURE_LIST_FOLDER_LIST));
            }

            // 保存対象の拡張子のファイルを、写真リストと同じ順に並べる。
            string[] astrPattern = { "*.jpg", "*.jpeg", "*.gif", "*.bmp", "*.png" };
            // The Jpeg flag appears twice because both *.jpg and *.jpeg are governed by it, so
            // this array must stay index-aligned with astrPattern.
            bool[] abTarget = { App.FavoriteListExtensionJpeg, App.FavoriteListExtensionJpeg,
                App.FavoriteListExtensionGif, App.FavoriteListExtensionBmp, App.FavoriteListExtensionPng };
            List<string> lstFiles = new List<string>();
            for (int i = 0; i < astrPattern.Length; i++)
            {
                if (abTarget[i])
                {
                    lstFiles.AddRange(Directory.GetFiles(strFolder, astrPattern[i], SearchOption.AllDirectories));
                }
            }
            // The full paths are sorted after all patterns are gathered, so extension order is
            // lost. For example, b.jpg and a.png in one folder are saved as a.png, then b.jpg.
            lstFiles.Sort();

            XmlElement xEleFolder = xDoc.CreateElement(AppConst.XML_NODE_PICTURE_LIST_FOLDER);
            xEleFolder.SetAttribute(AppConst.XML_NODE_PROPERTY_PICTURE_LIST_PATH, strFolder);
            foreach (string strFile in lstFiles)
            {
                XmlElement xEleFile = xDoc.CreateElement(AppConst.XML_NODE_PICTURE_LIST_FILE);
                xEleFile.InnerText = strFile;
                xEleFolder.AppendChild(xEleFile);
            }

            // 登録済みのフォルダは置き換え、重複させない。
            XmlNode xOld = null;
            foreach (XmlNode xNode in xDoc.DocumentElement.SelectNodes(AppConst.XML_NODE_PICTURE_LIST_FOLDER))
            {
                // The path match is an exact string comparison, and the last matching node is the
                // one chosen.
                if (xNode.Attributes[AppConst.XML_NODE_PROPERTY_PICTURE_LIST_PATH].Value == strFolder)
                {
                    xOld = xNode;
                }
            }
            if (xOld == null)
            {
                xDoc.DocumentElement.AppendChild(xEleFolder);
            }
            else
            {
                // ReplaceChild keeps the old entry's position, so re-adding a folder does not move
                // it to the end.
                xDoc.DocumentElement.ReplaceChild(xEleFolder, xOld);
            }

            xDoc.Save(strPath);
        }

        #endregion
    }
}

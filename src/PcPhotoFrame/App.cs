/*
 * Keeps the photo frame's settings and its current picture list as static state shared across the
 * program, and starts the program. Main points the working folder at the program folder, loads
 * appSettings into the static fields with Init, then runs the main form. The frame colour,
 * position, size and SizeMode properties skip those fields and re-read appSettings on every
 * access. WriteAppConfig writes chosen values back into the config file beside the program.
 * LoadPictureFile rebuilds PictureData from AlbumList.xml and the picture list files it names.
 * AppConst collects the setting key names and XML node names and cannot be instantiated.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.IO;

namespace PcPhotoFrame
{
    /// <summary>
    /// アプリケーションの起動時に使用するAppクラス
    /// </summary>
    class App
    {
        /// <summary>
        /// 画像のリスト情報
        /// </summary>
        static private DataTable m_tblPicture = new DataTable();
        /// <summary>
        /// 画像のリスト情報
        /// </summary>
        public static DataTable PictureData
        {
            // LoadPictureFile replaces the table object rather than clearing it, so a caller that
            // kept an earlier reference still sees the old rows and must read this property again
            // after a reload.
            get { return App.m_tblPicture; }
        }

        /// <summary>
        /// アルバムファイル名
        /// </summary>
        static private string m_strLastAlbum = string.Empty;
        /// <summary>
        /// アルバムファイル名の取得と設定
        /// </summary>
        public static string LastAlbum
        {
            // After Init this holds the raw LastAlbum setting, which is null when the key is
            // absent from appSettings, since the indexer returns null for missing keys.
            get { return App.m_strLastAlbum; }
            set { App.m_strLastAlbum = value; }
        }

        /// <summary>
        /// フォルダパス
        /// </summary>
        static private string m_strPictureFolderName = string.Empty;
        /// <summary>
        /// フォルダパスの取得と設定
        /// </summary>
        public static string PictureFolderName
        {
            // LoadPictureFile uses this as the folder segment between the working folder and each
            // picture list file name, e.g. "Lists" gives "<workdir>\Lists\a.xml".
            get { return App.m_strPictureFolderName; }
            set { App.m_strPictureFolderName = value; }
        }

        /// <summary>
        /// お気に入りリストを有効にするか
        /// </summary>
        static private bool m_bEnableFavoriteList = false;
        /// <summary>
        /// お気に入りリストを有効にするかを取得と設定
        /// </summary>
        public static bool EnableFavoriteList
        {
            // The setter only changes memory; the value reaches the config file only if a caller
            // passes it to WriteAppConfig.
            get { return App.m_bEnableFavoriteList; }
            set { App.m_bEnableFavoriteList = value; }
        }

        /// <summary>
        /// お気に入りリストのフォルダパス
        /// </summary>
        static private string m_strFavoritePictureList = string.Empty;
        /// <summary>
        /// お気に入りリストのフォルダパスの取得と設定
        /// </summary>
        public static string FavoritePictureList
        {
            // Init copies this straight from appSettings with no parsing, so it is null when the
            // key is missing.
            get { return App.m_strFavoritePictureList; }
            set { App.m_strFavoritePictureList = value; }
        }

        /// <summary>
        /// お気に入りリストにJPEG拡張子（.jpeg、.jpg）は保存対象とするか
        /// </summary>
        static private bool m_bFavoriteListExtensionJpeg = true;
        /// <summary>
        /// お気に入りリストにJPEG拡張子（.jpeg、.jpg）は保存対象とするかを取得と設定
        /// </summary>
        public static bool FavoriteListExtensionJpeg
        {
            // The initializer of true is overwritten by Init, which also falls back to true when
            // the setting cannot be parsed.
            get { return App.m_bFavoriteListExtensionJpeg; }
            set { App.m_bFavoriteListExtensionJpeg = value; }
        }

        /// <summary>
        /// お気に入りリストにGIF拡張子（.gif）は保存対象とするか
        /// </summary>
        static private bool m_bFavoriteListExtensionGif = true;
        /// <summary>
        /// お気に入りリストにGIF拡張子（.gif）は保存対象とするかを取得と設定
        /// </summary>
        public static bool FavoriteListExtensionGif
        {
            // Init falls back to false for this one, so a missing key ends up false even though
            // the field starts as true.
            get { return App.m_bFavoriteListExtensionGif; }
            set { App.m_bFavoriteListExtensionGif = value; }
        }

        /// <summary>
        /// お気に入りリストにBMP拡張子（.bmp）は保存対象とするか
        /// </summary>
        static private bool m_bFavoriteListExtensionBmp = true;
        /// <summary>
        /// お気に入りリストにBMP拡張子（.bmp）は保存対象とするかを取得と設定
        /// </summary>
        public static bool FavoriteListExtensionBmp
        {
            // As with GIF, a missing or non-boolean setting leaves this false after Init, not the
            // initial true.
            get { return App.m_bFavoriteListExtensionBmp; }
            set { App.m_bFavoriteListExtensionBmp = value; }
        }

        /// <summary>
        /// お気に入りリストにPNG拡張子（.png）は保存対象とするか
        /// </summary>
        static private bool m_bFavoriteListExtensionPng = true;
        /// <summary>
        /// お気に入りリストにPNG拡張子（.png）は保存対象とするかを取得と設定
        /// </summary>
        public static bool FavoriteListExtensionPng
        {
            // As with GIF and BMP, a missing or non-boolean setting leaves this false after Init.
            get { return App.m_bFavoriteListExtensionPng; }
            set { App.m_bFavoriteListExtensionPng = value; }
        }

        /// <summary>
        /// 起動時に最後に使用したフレーム
        /// </summary>
        public static int FormColorRed
        {
            get
            {
                int nResult = 0;
                // Read from appSettings on every access instead of cached by Init; a missing or
                // non-numeric value gives 0, and no range check is made, so "300" is returned as
                // 300.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormColorRed"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 起動時に最後に使用したフレーム
        /// </summary>
        public static int FormColorGreen
        {
            get
            {
                int nResult = 0;
                // Same pattern as the red component: parsed on each access, 0 when missing or not
                // an integer.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormColorGreen"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 起動時に最後に使用したフレーム
        /// </summary>
        public static int FormColorBlue
        {
            get
            {
                int nResult = 0;
                // Same pattern as the red component: parsed on each access, 0 when missing or not
                // an integer.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormColorBlue"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 起動時に最後に使用した画像の大きさ
        /// </summary>
        public static string SizeMode
        {
            get
            {
                // Returns the raw setting text with no parsing or default, so callers receive null
                // when the key is absent.
                return ConfigurationSettings.AppSettings["SizeMode"];
            }
        }

        /// <summary>
        /// 起動時に最後に使用したフレームの位置
        /// </summary>
        public static int FormPositionX
        {
            get
            {
                int nResult = 0;
                // Unlike the colour values, a missing or non-numeric setting falls back to 100
                // here, e.g. "abc" yields 100 while "-20" yields -20.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormPositionX"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 100;
                }
            }
        }

        /// <summary>
        /// 起動時に最後に使用したフレームの位置
        /// </summary>
        public static int FormPositionY
        {
            get
            {
                int nResult = 0;
                // Same fallback of 100 as the X position when the setting is missing or not an
                // integer.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormPositionY"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 100;
                }
            }
        }

        /// <summary>
        /// 起動時に最後に使用したフレームの大きさ
        /// </summary>
        public static int FormSizeHeight
        {
            get
            {
                int nResult = 0;
                // The config key is "FormHeight", not the property name; it matches
                // AppConst.APP_CONFIG_FORM_SIZE_HEIGHT.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormHeight"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 100;
                }
            }
        }

        /// <summary>
        /// 起動時に最後に使用したフレームの大きさ
        /// </summary>
        public static int FormSizeWidth
        {
            get
            {
                int nResult = 0;
                // The config key is "FormWidth", matching AppConst.APP_CONFIG_FORM_SIZE_WIDTH; a
                // missing or non-numeric value gives 100.
                if (int.TryParse(ConfigurationSettings.AppSettings["FormWidth"], out nResult))
                {
                    return nResult;
                }
                else
                {
                    return 100;
                }
            }
        }

        /// <summary>
        /// 写真フレームが常に手前に表示するか
        /// </summary>
        static private bool m_bTopMost = false;
        /// <summary>
        /// 写真フレームが常に手前に表示するかを取得と設定
        /// </summary>
        public static bool TopMost 
        {
            // Init assigns the field directly rather than through this setter; both paths end in
            // the same field.
            get { return App.m_bTopMost; }
            set { App.m_bTopMost = value; }
        }

        /// <summary>
        /// パネルを使用するか
        /// </summary>
        static private bool m_bUsePanel = false;
        /// <summary>
        /// パネルを使用するかを取得と設定
        /// </summary>
        public static bool UsePanel 
        {
            get { return App.m_bUsePanel; }
            set { App.m_bUsePanel = value; }
        }

        /// <summary>
        /// 履歴件数
        /// </summary>
        static private int m_nHistoryCount = 100;
        /// <summary>
        /// 履歴件数を取得と設定
        /// </summary>
        public static int HistoryCount 
        {
            // Neither Init nor this setter checks the range, so 0 or a negative count from the
            // config is kept as is.
            get { return App.m_nHistoryCount; }
            set { App.m_nHistoryCount = value; }
        }

        /// <summary>
        /// 写真の切り替わる秒数
        /// </summary>
        static private int m_nSlideSecond = 0;
        /// <summary>
        /// 写真の切り替わる秒数を取得と設定
        /// </summary>
        public static int SlideSecond
        {
            // The field starts at 0, but Init replaces it with the setting, or with 10 when the
            // setting cannot be parsed.
            get { return App.m_nSlideSecond; }
            set { App.m_nSlideSecond = value; }
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 構成ファイル・アルバム一覧・写真リストは作業フォルダから読み書きするので、
            // ショートカットなど他のフォルダから起動されてもプログラムのフォルダで動かす。
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Init runs before the main form is created, so the static settings hold config values
            // rather than their field initializers by the time the form is built.
            Init();
            // Application.Run blocks on the message loop until the main form closes, so Main ends
            // when that form closes.
            Application.Run(new frmMain());
        }

        /// <summary>
        /// アプリケーションコンフィグの初期化
        /// </summary>
        public static void Init()
        {
            #region フォルダ設定取得

            // フォルダ名設定取得
            m_strPictureFolderName = ConfigurationSettings.AppSettings["PictureListFolderName"];

            #endregion

            #region アプリケーションコンフィグ取得

            // 前回使用したフォルダ取得
            m_strLastAlbum = ConfigurationSettings.AppSettings["LastAlbum"];

            // お気に入りリスト
            bool bEnableFavoriteList = false;
            // bool.TryParse accepts "true" or "false" in any letter case; anything else, including
            // a missing key, fails the parse and selects false.
            if (bool.TryParse(ConfigurationSettings.AppSettings["EnableFavoriteList"], out bEnableFavoriteList))
            {
                EnableFavoriteList = bEnableFavoriteList;
            }
            else
            {
                EnableFavoriteList = false;
            }

            // お気に入りフォルダパス
            m_strFavoritePictureList = ConfigurationSettings.AppSettings["FavoritePictureList"];

            // お気に入り保存拡張子（JPEG）
            bool bFavoriteListExtensionJpeg = false;
            // JPEG is the one extension that falls back to true when the setting is missing or not
            // a boolean.
            if (bool.TryParse(ConfigurationSettings.AppSettings["FavoriteExtensionJpeg"],
                out bFavoriteListExtensionJpeg))
            {
                FavoriteListExtensionJpeg = bFavoriteListExtensionJpeg;
            }
            else
            {
                FavoriteListExtensionJpeg = true;
            }

            // お気に入り保存拡張子（GIF）
            bool bFavoriteListExtensionGif = false;
            // The fallback here is false, so an absent key disables GIF even though the field was
            // initialized to true.
            if (bool.TryParse(ConfigurationSettings.AppSettings["FavoriteExtensionGif"],
                out bFavoriteListExtensionGif))
            {
                FavoriteListExtensionGif = bFavoriteListExtensionGif;
            }
            else
            {
                FavoriteListExtensionGif = false;
            }

            // お気に入り保存拡張子（BMP）
            bool bFavoriteListExtensionBmp = false;
            if (bool.TryParse(ConfigurationSettings.AppSettings["FavoriteExtensionBmp"],
                out bFavoriteListExtensionBmp))
            {
                FavoriteListExtensionBmp = bFavoriteListExtensionBmp;
            }
            else
            {
                FavoriteListExtensionBmp = false;
            }

            // お気に入り保存拡張子（PNG）
            bool bFavoriteListExtensionPng = false;
            if (bool.TryParse(ConfigurationSettings.AppSettings["FavoriteExtensionPng"], 
                out bFavoriteListExtensionPng))
            {
                FavoriteListExtensionPng = bFavoriteListExtensionPng;
            }
            else
            {
                FavoriteListExtensionPng = false;
            }

            // Missing or non-boolean "TopMost" gives false, the same as the field initializer.
            bool bTopMost = false;
            if (bool.TryParse(ConfigurationSettings.AppSettings["TopMost"], out bTopMost))
            {
                m_bTopMost = bTopMost;
            }
            else
            {
                m_bTopMost = false;
            }

            bool bUsePanel = false;
            if (bool.TryParse(ConfigurationSettings.AppSettings["UsePanel"], out bUsePanel))
            {
                m_bUsePanel = bUsePanel;
            }
            else
            {
                m_bUsePanel = false;
            }

            int nSlideSecond = 0;
            // A parsed value is kept even when it is 0 or negative; only a missing or non-integer
            // setting gives the fallback of 10 seconds.
            if (int.TryParse(ConfigurationSettings.AppSettings["SlideSecond"], out nSlideSecond))
            {
                m_nSlideSecond = nSlideSecond;
            }
            else
            {
                m_nSlideSecond = 10;
            }

            int nHistoryCount = 0;
            // A missing or non-integer setting gives 100, matching the field initializer.
            if (int.TryParse(ConfigurationSettings.AppSettings["HistoryCount"], out nHistoryCount))
            {
                HistoryCount = nHistoryCount;
            }
            else
            {
                HistoryCount = 100;
            }

            #endregion
        }

        /// <summary>
        /// アプリケーションコンフィグの「appSettings」内のパラメータ値上書き処理。
        /// </summary>
        /// <param name="sdConf">キーと値のペアのコレクション</param>
        public static void WriteAppConfig(System.Collections.Specialized.StringDictionary sdConf)
        {
            // アプリケーションコンフィグパス
            string strAppConfig = string.Format("{0}\\PcPhotoFrame.exe.config",
                Environment.CurrentDirectory);

            // 対象コンフィグファイル取得
            XmlDocument objCurrentDocument = new XmlDocument();
            // With no resolver, no external DTD or entity is fetched while the config file is
            // parsed.
            objCurrentDocument.XmlResolver = null;
            // Load throws if the file is missing or not well-formed XML; nothing here catches it,
            // so the exception reaches the caller and the file is left unchanged.
            objCurrentDocument.Load(strAppConfig);

            // appSettings取得
            XmlNode objAppConfig = objCurrentDocument["configuration"]["appSettings"];

            // Key名取得
            string[] strKey = new string[sdConf.Count];
            // StringDictionary keeps its keys in lower case, so the copied keys are lower case and
            // the ToLower comparison below matches them against config keys of any casing.
            sdConf.Keys.CopyTo(strKey, 0);

            // Shared by every add element; the inner loop resets it each time.
            int i;
            // 値置き換え
            foreach (XmlNode objConfigNode in objAppConfig)
            {
                // Only add elements are examined; comments, clear or remove elements inside
                // appSettings are left alone.
                if (objConfigNode.Name == "add")
                {
                    for (i = 0; i < strKey.Length; i++)
                    {
                        // Each add element must carry key and value attributes. A key passed in
                        // that has no matching add element is dropped, since this method only
                        // rewrites existing entries and never adds new ones.
                        if (objConfigNode.Attributes.GetNamedItem("key").Value.ToLower() == strKey[i].ToLower())
                        {
                            // Example: with sdConf holding TopMost = "True", an element
                            // key="TopMost" value="False" becomes value="True"; the
                            // StringDictionary lookup is case-insensitive, so the lowercased key
                            // still finds the value.
                            objConfigNode.Attributes.GetNamedItem("value").Value = sdConf[strKey[i]];
                            // Dictionary keys are unique, so at most one entry can match an
                            // element and the search stops there.
                            break;
                        }
                    }
                }
            }

            // 置き換え後のファイル保存
            objCurrentDocument.Save(strAppConfig);
        }

        /// <summary>
        /// 指定したアルバムの写真XMLファイルを読み込み
        /// </summary>
        /// <param name="strAlbumName">アルバムファイル名</param>
        public static void LoadPictureFile(string strAlbumName)
        {
            // データ保存用DataTable作成
            m_tblPicture = new DataTable();
            // The table always has just the "path" column, one row per picture path, and
            // duplicates are kept.
            m_tblPicture.Columns.Add("path");

            // Any failure while reading the XML is shown in a message box rather than thrown, and
            // rows added before the failure stay in the table.
            try
            {
                // アルバム一覧ファイルのパス
                string strAlbumList = string.Format("{0}\\AlbumList.xml",
                    Environment.CurrentDirectory);

                // 写真リストが存在するかチェック（アルバム一覧）
                if (!File.Exists(strAlbumList))
                {
                    // Without an album list the method returns the new, empty table, so
                    // PictureData is empty rather than holding the previous album.
                    return;
                }

                // 写真リスト読込み
                XmlDocument objAlbumXmlDoc = new XmlDocument();
                // Same as the config load: no external DTD or entity is fetched while parsing the
                // album list.
                objAlbumXmlDoc.XmlResolver = null;
                objAlbumXmlDoc.Load(strAlbumList);

                // アルバム一覧ファイルの「アルバム名」ノード取得
                XmlNode objAlbumNode = objAlbumXmlDoc[AppConst.XML_NODE_ALBUM_LIST][strAlbumName];

                // An album that has been deleted from the list is treated as empty, like a missing
                // album list.
                if (objAlbumNode == null)
                {
                    return;
                }

                // 写真リストファイルのノード取得
                XmlNodeList objNodeFiles = objAlbumNode.ChildNodes;

                // 写真リストファイルの数だけ繰返し
                foreach (XmlNode objNode in objNodeFiles)
                {
                    // 写真リストファイルの読込み
                    XmlDocument objFilesXmlDoc = new XmlDocument();
                    objFilesXmlDoc.XmlResolver = null;
                    // Each child of the album node holds a picture list file name, resolved
                    // against the working folder and PictureFolderName, e.g.
                    // "<workdir>\Lists\trip.xml".
                    string strFileName = string.Format("{0}\\{1}\\{2}", Environment.CurrentDirectory,
                        m_strPictureFolderName, objNode.InnerText);

                    // A picture list file that does not exist is skipped silently; the other files
                    // named in the album are still read.
                    if (File.Exists(strFileName))
                    {
                        // 写真リスト読込み
                        objFilesXmlDoc.Load(strFileName);

                        // ドキュメントの一番上のエレメント
                        XmlElement objElementFolders = objFilesXmlDoc.DocumentElement;

                        // FolderListの子ノード取得
                        XmlNodeList objNodeFolders = objElementFolders.ChildNodes;

                        // XMLファイル内のフォルダ分を繰返し
                        foreach (XmlNode objNodeFolder in objNodeFolders)
                        {
                            // 写真ファイルの数だけ繰返し処理
                            for (int i = 0; i < objNodeFolder.ChildNodes.Count; i++)
                            {
                                // 行データの追加（取得データを保存）
                                DataRow objDataRow = m_tblPicture.NewRow();

                                // Two levels below the root: each child of the root is a folder
                                // node and each child of a folder node is one picture, whose
                                // InnerText is stored as the path. E.g. one list file with two
                                // folders of 3 and 2 files adds 5 rows.
                                objDataRow["path"] = objNodeFolder.ChildNodes[i].InnerText;

                                // 行データの追加
                                m_tblPicture.Rows.Add(objDataRow);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message shows only the exception text, so the table keeps any rows loaded up
                // to the failure.
                MessageBox.Show(string.Format("エラーが発生しました。{0}{1}", Environment.NewLine, ex.Message));
            }
        }
    }


    /// <summary>
    /// アプリケーションコンフィグ定数クラス
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// 画像の切り替わる秒数
        /// </summary>
        public const string APP_CONFIG_SLIDE_SECOND = "SlideSecond";
        /// <summary>
        /// 写真フレームが常に手前に表示するかの可否
        /// </summary>
        public const string APP_CONFIG_TOP_MOST = "TopMost";
        /// <summary>
        /// パネルを使用するかの可否
        /// </summary>
        public const string APP_CONFIG_USE_PANEL = "UsePanel";
        /// <summary>
        /// 前回使用ファイル名
        /// </summary>
        public const string APP_CONFIG_LAST_ALBUM = "LastAlbum";
        /// <summary>
        /// 履歴件数
        /// </summary>
        public const string APP_CONFIG_HISTORY_COUNT = "HistoryCount";
        /// <summary>
        /// 写真フレーム色（赤）
        /// </summary>
        public const string APP_CONFIG_FORM_COLOR_RED = "FormColorRed";
        /// <summary>
        /// 写真フレーム色（緑）
        /// </summary>
        public const string APP_CONFIG_FORM_COLOR_GREEN = "FormColorGreen";
        /// <summary>
        /// 写真フレーム色（青）
        /// </summary>
        public const string APP_CONFIG_FORM_COLOR_BLUE = "FormColorBlue";
        /// <summary>
        /// SizeMode
        /// </summary>
        public const string APP_CONFIG_SIZE_MODE = "SizeMode";
        /// <summary>
        /// 写真フレームの起動時の位置（左）
        /// </summary>
        public const string APP_CONFIG_FORM_POSITION_X = "FormPositionX";
        /// <summary>
        /// 写真フレームの起動時の位置（上）
        /// </summary>
        public const string APP_CONFIG_FORM_POSITION_Y = "FormPositionY";
        /// <summary>
        /// 写真フレームの大きさ（縦）
        /// </summary>
        public const string APP_CONFIG_FORM_SIZE_HEIGHT = "FormHeight";
        /// <summary>
        /// 写真フレームの大きさ（横）
        /// </summary>
        public const string APP_CONFIG_FORM_SIZE_WIDTH = "FormWidth";
        /// <summary>
        /// 写真リスト格納フォルダ名
        /// </summary>
        public const string APP_CONFIG_PICTURE_LIST_FOLDER_NAME = "PictureListFolderName";
        /// <summary>
        /// お気に入りリストを有効にするか
        /// </summary>
        public const string APP_CONFIG_ENABLE_FAVORITE_LIST = "EnableFavoriteList";
        /// <summary>
        /// お気に入りリストのフォルダパス
        /// </summary>
        public const string APP_CONFIG_FAVORITE_PICTURE_LIST = "FavoritePictureList";
        /// <summary>
        /// お気に入りリストにJPEG拡張子（.jpeg、.jpg）は保存対象とするかを取得と設定
        /// </summary>
        public const string APP_CONFIG_FAVORITE_LIST_EXTENSION_JPEG = "FavoriteExtensionJpeg";
        /// <summary>
        /// お気に入りリストにGIF拡張子（.gif）は保存対象とするかを取得と設定
        /// </summary>
        public const string APP_CONFIG_FAVORITE_LIST_EXTENSION_GIF = "FavoriteExtensionGif";
        /// <summary>
        /// お気に入りリストにBMP拡張子（.bmp）は保存対象とするかを取得と設定
        /// </summary>
        public const string APP_CONFIG_FAVORITE_LIST_EXTENSION_BMP = "FavoriteExtensionBmp";
        /// <summary>
        /// お気に入りリストにPNG拡張子（.png）は保存対象とするかを取得と設定
        /// </summary>
        public const string APP_CONFIG_FAVORITE_LIST_EXTENSION_PNG = "FavoriteExtensionPng";

        /// <summary>
        /// XMLノード（フォルダ一覧）
        /// </summary>
        public const string XML_NODE_PICTURE_LIST_FOLDER_LIST = "FolderList";
        /// <summary>
        /// XMLノード（フォルダアイテム）
        /// </summary>
        public const string XML_NODE_PICTURE_LIST_FOLDER = "Folder";
        /// <summary>
        /// XMLノード（ファイルアイテム）
        /// </summary>
        public const string XML_NODE_PICTURE_LIST_FILE = "File";

        /// <summary>
        /// XMLノード（アルバム一覧）
        /// </summary>
        public const string XML_NODE_ALBUM_LIST = "AlbumList";
        /// <summary>
        /// XMLノード（アルバムアイテム）
        /// </summary>
        public const string XML_NODE_ALBUM_LIST_PICTURE_LIST = "PictureList";
        /// <summary>
        /// XMLノードプロパティ（アルバムアイテムのファイルパス）
        /// </summary>
        public const string XML_NODE_PROPERTY_PICTURE_LIST_PATH = "Path";

        /// <summary>
        /// 定数クラスのコンストラクタをprivateにする事で
        /// インスタンスの作成をさせない
        /// </summary>
        private AppConst() { }
    }
}

/*
 * Sets up and drives each test: a fresh temporary work folder with a copy of the shipped config,
 * the config reloaded into App, small pictures, picture lists and album lists on disk, and
 * reflection access to the form's private members. Everything works relative to
 * Environment.CurrentDirectory, which NewWorkFolder changes. App's settings are static, so
 * parallel tests are turned off for the assembly. Answerer uses a UI timer to click buttons on
 * message boxes, or to close forms, that open while a test is blocked in Show or Main.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PcPhotoFrame;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PcPhotoFrame.Tests
{
    /// <summary>
    /// テスト共通処理：作業フォルダ、構成ファイル、画像の作成とフォームの操作
    /// </summary>
    static class TestHelper
    {
        /// <summary>
        /// 出荷時の構成ファイルを持つ新しい作業フォルダに移り、指定したキーを書き換えて App.Init を実行する
        /// </summary>
        public static string NewWorkFolder(params string[] astrKeyValue)
        {
            // A GUID in N format gives each call its own folder under PcPhotoFrameTest in the temp
            // directory.
            string strFolder = Path.Combine(Path.GetTempPath(), "PcPhotoFrameTest", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            Environment.CurrentDirectory = strFolder;
            // The shipped config is copied in under the name that Restart and ConfigValue read, so
            // every test starts from the same settings.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PcPhotoFrame.App.config"),
                Path.Combine(strFolder, "PcPhotoFrame.exe.config"));

            StringDictionary sd = new StringDictionary();
            // Arguments are key, value pairs; an odd count throws IndexOutOfRangeException at i +
            // 1, and a repeated key makes StringDictionary.Add throw.
            for (int i = 0; i < astrKeyValue.Length; i += 2)
            {
                sd.Add(astrKeyValue[i], astrKeyValue[i + 1]);
            }
            // The values are written before Restart so that App.Init sees them.
            App.WriteAppConfig(sd);
            Restart();
            // 新しい作業フォルダには AlbumList.xml が無いので、前のテストの画像が空になる。
            App.LoadPictureFile(string.Empty);
            return strFolder;
        }

        /// <summary>
        /// 作業フォルダの PcPhotoFrame.exe.config を読み直し、起動時と同じく App.Init を実行する
        /// </summary>
        public static void Restart()
        {
            // テストでは実行中の構成ファイルはテストアセンブリのものなので、そこへコピーしてキャッシュを捨てる。
            File.Copy(Path.Combine(Environment.CurrentDirectory, "PcPhotoFrame.exe.config"),
                AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, true);
            object objConfigSystem = typeof(ConfigurationManager)
                .GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            objConfigSystem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(objConfigSystem, null);
            // App.Init runs only after the cached configuration is cleared, so it reads the file
            // that was just copied.
            App.Init();
        }

        /// <summary>
        /// 作業フォルダの構成ファイルの値
        /// </summary>
        public static string ConfigValue(string strKey)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.Load(Path.Combine(Environment.CurrentDirectory, "PcPhotoFrame.exe.config"));
            // The file is read directly rather than through ConfigurationManager, so it shows what
            // was saved; a missing key makes SelectSingleNode return null and the Attributes
            // access throw.
            return xDoc.SelectSingleNode(string.Format("/configuration/appSettings/add[@key='{0}']", strKey))
                .Attributes["value"].Value;
        }

        /// <summary>
        /// 指定したフォルダに小さな画像を作成する（形式は拡張子から決める）
        /// </summary>
        public static string[] MakePictures(string strFolder, params string[] astrName)
        {
            Directory.CreateDirectory(strFolder);
            List<string> lstPath = new List<string>();
            foreach (string strName in astrName)
            {
                string strPath = Path.Combine(strFolder, strName);
                // Each picture is 8×8 with one red pixel; the extension check is case-sensitive,
                // so "a.PNG" is saved as JPEG.
                using (Bitmap bmp = new Bitmap(8, 8))
                {
                    bmp.SetPixel(0, 0, Color.Red);
                    switch (Path.GetExtension(strName))
                    {
                        case ".png": bmp.Save(strPath, ImageFormat.Png); break;
                        case ".gif": bmp.Save(strPath, ImageFormat.Gif); break;
                        case ".bmp": bmp.Save(strPath, ImageFormat.Bmp); break;
                        default: bmp.Save(strPath, ImageFormat.Jpeg); break;
                    }
                }
                lstPath.Add(strPath);
            }
            // Paths come back in the given order and are relative when strFolder is, for example
            // "pictures\a.jpg" under the current directory.
            return lstPath.ToArray();
        }

        /// <summary>
        /// 写真リストフォルダに、一つのフォルダの画像を持つ写真リストを書く
        /// </summary>
        public static void MakePictureList(string strList, params string[] astrPicture)
        {
            // The Folder element's Path is always "pictures", and the File entries are the given
            // paths unchanged.
            XElement xFolder = new XElement("Folder", new XAttribute("Path", "pictures"));
            foreach (string strPicture in astrPicture)
            {
                xFolder.Add(new XElement("File", strPicture));
            }
            // The list is saved in App.PictureFolderName under the current directory, which is
            // created if absent.
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, App.PictureFolderName));
            new XElement("FolderList", xFolder).Save(
                Path.Combine(Environment.CurrentDirectory, App.PictureFolderName, strList));
        }

        /// <summary>
        /// AlbumList.xml に写真リストからなるアルバムを追加する
        /// </summary>
        public static void MakeAlbum(string strAlbum, params string[] astrList)
        {
            string strPath = Path.Combine(Environment.CurrentDirectory, "AlbumList.xml");
            // An existing AlbumList.xml is extended, otherwise a new AlbumList root is made; the
            // album name becomes an element name, so it must be a valid XML name, and adding the
            // same name twice gives two elements.
            XElement xAlbums = File.Exists(strPath) ? XElement.Load(strPath) : new XElement("AlbumList");
            XElement xAlbum = new XElement(strAlbum);
            foreach (string strList in astrList)
            {
                xAlbum.Add(new XElement("PictureList", strList));
            }
            xAlbums.Add(xAlbum);
            xAlbums.Save(strPath);
        }

        /// <summary>
        /// 写真フレームを起動する。アルバムが無い時の「アルバムを選択してください。」には OK で答える。
        /// </summary>
        public static frmMain StartFrame()
        {
            // The answerer is created before the form so that its timer is already running when
            // Show blocks in the modal message box; WinForms timers tick on the UI thread, which
            // the message box keeps pumping. The form is returned undisposed, and the caller owns
            // it.
            using (Answerer.Messages("OK"))
            {
                frmMain frm = new frmMain();
                frm.Show();
                return frm;
            }
        }

        /// <summary>
        /// フォームの private メソッド（イベントハンドラなど）を呼ぶ
        /// </summary>
        public static object Call(object obj, string strMethod, params object[] aobjArg)
        {
            // Only non-public instance methods are found, which includes protected overrides such
            // as OnMouseWheel; a public or misspelled name leaves mi null.
            MethodInfo mi = obj.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return mi.Invoke(obj, aobjArg);
            }
            catch (TargetInvocationException ex)
            {
                // The inner exception is rethrown so that a failing assertion or handler error
                // surfaces as itself instead of as TargetInvocationException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// クリックと同じく、イベントハンドラを EventArgs.Empty で呼ぶ
        /// </summary>
        public static void Click(object obj, string strHandler)
        {
            // Handlers get a null sender, so they must not depend on it.
            Call(obj, strHandler, null, EventArgs.Empty);
        }

        /// <summary>
        /// フォームの private フィールドの値
        /// </summary>
        public static T Get<T>(object obj, string strField)
        {
            // Reads non-public instance fields only, and the cast throws if the field holds
            // another type.
            return (T)obj.GetType().GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }
    }

    /// <summary>
    /// モーダルで表示されたフォームにタイマーで答える
    /// </summary>
    sealed class Answerer : IDisposable
    {
        /// <summary>
        /// The fields are a UI timer, the answers still to give in order, and the test that picks
        /// which open forms they apply to.
        /// </summary>
        private readonly Timer m_tm = new Timer();
        private readonly Queue<Action<Form>> m_queAnswer;
        private readonly Func<Form, bool> m_fncMatch;

        /// <summary>
        /// 答えたメッセージボックスの数
        /// </summary>
        public int Count { get; private set; }

        private Answerer(Func<Form, bool> fncMatch, IEnumerable<Action<Form>> answers)
        {
            m_fncMatch = fncMatch;
            m_queAnswer = new Queue<Action<Form>>(answers);
            // Polls every 50 ms until every answer has been used.
            m_tm.Interval = 50;
            m_tm.Tick += Tick;
            m_tm.Start();
        }

        /// <summary>
        /// 次に開く型 T のフォームに答える
        /// </summary>
        public static Answerer Dialog<T>(Action<T> act) where T : Form
        {
            // One answer that matches any form of type T.
            return new Answerer(f => f is T, new Action<Form>[] { f => act((T)f) });
        }

        /// <summary>
        /// 次に開くメッセージボックスに順に、指定した文字のボタンで答える
        /// </summary>
        public static Answerer Messages(params string[] astrButton)
        {
            List<Action<Form>> lstAnswer = new List<Action<Form>>();
            foreach (string strButton in astrButton)
            {
                // Each lambda keeps its own strButton, so answers are given in the order of the
                // arguments.
                lstAnswer.Add(f => FindButton(f, strButton).PerformClick());
            }
            // Message boxes are recognised by the name of their form type.
            return new Answerer(f => f.GetType().Name == "MessageBoxForm", lstAnswer);
        }

        private static Button FindButton(Control ctl, string strText)
        {
            foreach (Control c in ctl.Controls)
            {
                // Searches child controls depth first; FindButton returns null when no button
                // carries the text.
                Button btn = (c as Button) ?? FindButton(c, strText);
                if (btn != null && btn.Text == strText)
                {
                    return btn;
                }
            }
            return null;
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Only visible matching forms are answered, at most one per tick, and the break
                // stops enumerating OpenForms after an answer that may have closed a form.
                if (m_queAnswer.Count > 0 && f.Visible && m_fncMatch(f))
                {
                    Count++;
                    m_queAnswer.Dequeue()(f);
                    break;
                }
            }
            if (m_queAnswer.Count == 0)
            {
                // The timer stops once the queue is empty, so later forms are left alone.
                m_tm.Stop();
            }
        }

        public void Dispose()
        {
            // Disposing stops the timer even if answers remain, and those answers are dropped.
            m_tm.Stop();
            m_tm.Dispose();
        }
    }
}

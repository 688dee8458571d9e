/*
 * Tests the settings, version and picture-info windows by calling frmMain's handlers while
 * Answerer drives each modal dialog or message box. AnswerSetting fills the settings dialog and
 * presses a named button, and the checks then read the timer, history and back colour from the
 * frame. The favourite test follows a middle click through to the saved Favorite.xml and back
 * through App.LoadPictureFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static PcPhotoFrame.Tests.TestHelper;

namespace PcPhotoFrame.Tests
{
    /// <summary>
    /// 設定、バージョン情報、画像情報（お気に入りリスト）のウィンドウ
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// The callback runs once the frmSetting dialog is shown, so it is registered before the
        /// menu handler is clicked. strButton must name btnOK or btnCancel.
        /// </summary>
        private static void AnswerSetting(frmMain frm, int nSecond, int nHistory, Color color, string strButton)
        {
            using (Answerer.Dialog<frmSetting>(f =>
            {
                Get<NumericUpDown>(f, "nudSlideSecond").Value = nSecond;
                Get<NumericUpDown>(f, "nudHistoryCount").Value = nHistory;
                f.SelectColor = color;
                Get<Button>(f, strButton).PerformClick();
            }))
            {
                Click(frm, "SettingToolStripMenuItem_Click");
            }
        }

        [Fact]
        public void SettingsOkAppliesTheValuesAndCancelKeepsThem()
        {
            NewWorkFolder();
            using (frmMain frm = StartFrame())
            {
                decimal[] adShown = null;
                using (Answerer.Dialog<frmSetting>(f =>
                {
                    adShown = new[] { Get<NumericUpDown>(f, "nudSlideSecond").Value, Get<NumericUpDown>(f, "nudHistoryCount").Value };
                    Get<Button>(f, "btnCancel").PerformClick();
                }))
                {
                    Click(frm, "SettingToolStripMenuItem_Click");
                }
                // 10 and 100 match the spin boxes' designer starting values.
                Assert.Equal(new decimal[] { 10, 100 }, adShown);

                AnswerSetting(frm, 3, 5, Color.Red, "btnOK");
                // 3 seconds becomes an interval of 3000 ms.
                Assert.Equal(3000, Get<Timer>(frm, "tm").Interval);
                Assert.Equal(5, Get<HistoryCollection>(frm, "m_History").MaxCount);
                // Colours are compared through ToArgb because the named Color.Red does not equal
                // an unnamed colour with the same value.
                Assert.Equal(Color.Red.ToArgb(), frm.BackColor.ToArgb());

                // Cancel with different values must leave all three results exactly as they were
                // after OK.
                AnswerSetting(frm, 9, 9, Color.Blue, "btnCancel");
                Assert.Equal(3000, Get<Timer>(frm, "tm").Interval);
                Assert.Equal(5, Get<HistoryCollection>(frm, "m_History").MaxCount);
                Assert.Equal(Color.Red.ToArgb(), frm.BackColor.ToArgb());
            }
        }

        [Fact]
        public void VersionShowsTheProductNameAndVersion()
        {
            NewWorkFolder();
            using (frmMain frm = StartFrame())
            {
                string strName = null;
                string strVersion = null;
                using (Answerer.Dialog<frmVersion>(f =>
                {
                    strName = Get<Label>(f, "lblProductName").Text;
                    strVersion = Get<Label>(f, "lblVersion").Text;
                    Get<Button>(f, "btnOK").PerformClick();
                }))
                {
                    Click(frm, "VersionToolStripMenuItem_Click");
                }

                Assembly asm = typeof(frmMain).Assembly;
                Assert.Equal(asm.GetCustomAttribute<AssemblyProductAttribute>().Product, strName);
                // Contains is used because the label puts text before the version.
                Assert.Contains(asm.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, strVersion);
            }
        }

        [Fact]
        public void MiddleClickAddsThePictureFolderToTheFavouriteListOnce()
        {
            // Gif is turned off, so c.gif must not appear among the saved files, while jpg and png
            // are kept.
            string strWork = NewWorkFolder("EnableFavoriteList", "true", "LastAlbum", "album",
                "FavoriteExtensionJpeg", "true", "FavoriteExtensionPng", "true", "FavoriteExtensionGif", "false");
            string strFolder = Path.Combine(strWork, "photos");
            string[] astrPicture = MakePictures(strFolder, "b.jpg", "a.png", "c.gif");
            MakePictureList("list.xml", astrPicture[0]);
            MakeAlbum("album", "list.xml");

            using (frmMain frm = StartFrame())
            {
                // One step forward puts the list's only picture on screen, so the middle click has
                // a picture to describe.
                Click(frm, "lblNext_Click");
                Call(frm, "pic_MouseClick", null, new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0));

                frmPictureInfo info = Get<frmPictureInfo>(frm, "m_frmPictureInfo");
                Assert.True(info.Visible);
                Assert.Equal(astrPicture[0], info.FilePath);
                // The info window is placed so that its bottom edge meets the frame's top edge.
                Assert.Equal(frm.Top, info.Bottom);

                using (Answerer.Messages("OK", "OK"))
                {
                    Click(info, "btnAddFavorite_Click");
                    // A second add of the same folder must replace the entry rather than add
                    // another Folder element.
                    Click(info, "btnAddFavorite_Click");
                }
            }

            XElement xList = XElement.Load(Path.Combine(strWork, "PictureList", "Favorite.xml"));
            XElement xFolder = Assert.Single(xList.Elements("Folder"));
            Assert.Equal(strFolder, (string)xFolder.Attribute("Path"));
            string[] astrExpected = { astrPicture[1], astrPicture[0] };
            // Sorting the expected paths mirrors the sort in AddFavoriteList, so a.png comes
            // before b.jpg.
            Array.Sort(astrExpected);
            Assert.Equal(astrExpected, xFolder.Elements("File").Select(x => x.Value));

            MakeAlbum("favorite", "Favorite.xml");
            // The favourite file must load like any other picture list, with the same order.
            App.LoadPictureFile("favorite");
            Assert.Equal(astrExpected, App.PictureData.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["path"]));
        }

        [Fact]
        public void PictureWindowNeedsAPictureOnScreen()
        {
            NewWorkFolder("EnableFavoriteList", "true");
            using (frmMain frm = StartFrame())
            {
                Click(frm, "PictureInfoToolStripMenuItem_Click");
                Call(frm, "pic_MouseClick", null, new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0));

                // Without a picture on screen, neither the menu item nor the middle click creates
                // the window.
                Assert.Null(Get<frmPictureInfo>(frm, "m_frmPictureInfo"));
            }
        }
    }
}

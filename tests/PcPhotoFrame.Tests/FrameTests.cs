/*
 * Drives the photo frame form through start, menu clicks, exit and mouse drag, then checks the
 * form, App's static settings and the config file on disk. Each test first calls NewWorkFolder,
 * which moves to a fresh folder with its own config and runs App.Init. The tests share App's
 * statics and the current directory, so they must run one at a time. Private handlers and fields
 * are reached through Call, Click and Get, and Answerer clicks OK on the message box shown while
 * the form starts.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static PcPhotoFrame.Tests.TestHelper;

namespace PcPhotoFrame.Tests
{
    /// <summary>
    /// 起動、終了、メニューのスイッチ、表示モード、フォームの移動
    /// </summary>
    public class FrameTests
    {
        [Fact]
        public void StartAppliesTheConfigAndAsksForAnAlbum()
        {
            NewWorkFolder("FormPositionX", "150", "FormPositionY", "120", "FormWidth", "320", "FormHeight", "240",
                "FormColorRed", "10", "FormColorGreen", "20", "FormColorBlue", "30",
                "SizeMode", "StretchImage", "SlideSecond", "3");

            // Count then proves that exactly one message box was answered while the form started.
            using (Answerer answer = Answerer.Messages("OK"))
            using (frmMain frm = new frmMain())
            {
                // The settings are checked right after Show, so they must already be applied while
                // the form is first shown.
                frm.Show();

                Assert.Equal(1, answer.Count);
                Assert.Equal(new Point(150, 120), frm.Location);
                Assert.Equal(new Size(320, 240), frm.Size);
                // Colors are compared as ARGB integers because Color equality also compares names
                // and known-color state, which can differ for the same 10, 20, 30 value.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), frm.BackColor.ToArgb());
                Assert.Equal(PictureBoxSizeMode.StretchImage, Get<PictureBox>(frm, "pic").SizeMode);
                Assert.True(Get<ToolStripMenuItem>(frm, "StretchImageStripMenuItem").Checked);
                Assert.False(Get<ToolStripMenuItem>(frm, "ZoomToolStripMenuItem").Checked);
                // SlideSecond 3 becomes a timer interval of 3 × 1000 = 3000 ms.
                Assert.Equal(3000, Get<Timer>(frm, "tm").Interval);
            }
        }

        [Fact]
        public void StartedFromAnotherFolderItReadsTheAlbumsInItsOwnFolder()
        {
            // The work folder holds the config with LastAlbum=album and the pictures, while the
            // album list and picture list go into the test's base directory.
            string strOther = NewWorkFolder("LastAlbum", "album");
            string strProgram = AppDomain.CurrentDomain.BaseDirectory;
            string[] astrPicture = MakePictures(Path.Combine(strOther, "pictures"), "a.jpg");
            // MakePictureList and MakeAlbum write under the current directory, so it points at the
            // program folder while they run.
            Environment.CurrentDirectory = strProgram;
            try
            {
                MakePictureList("start.xml", astrPicture);
                MakeAlbum("album", "start.xml");

                // ショートカットなどで、プログラムのフォルダ以外から起動する
                Environment.CurrentDirectory = strOther;
                // OK answers the album message, and the Dialog answerer closes the main form once
                // it is visible so that Main returns.
                using (Answerer.Messages("OK"))
                using (Answerer.Dialog<frmMain>(frm => frm.Close()))
                {
                    // Main is private and static, so it is found with NonPublic | Static and
                    // invoked with no arguments.
                    typeof(App).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                }

                // The picture paths are absolute under the work folder, so matching them shows the
                // album was read from the program folder even though the current directory was
                // elsewhere.
                Assert.Equal(astrPicture, App.PictureData.Rows.Cast<DataRow>().Select(r => (string)r["path"]));
            }
            finally
            {
                // The finally removes what was written into the shared base directory, which would
                // otherwise remain for later tests.
                File.Delete(Path.Combine(strProgram, "AlbumList.xml"));
                Directory.Delete(Path.Combine(strProgram, "PictureList"), true);
            }
        }

        [Fact]
        public void ExitSavesTheFrameAndTheNextStartRestoresIt()
        {
            NewWorkFolder();
            using (frmMain frm = StartFrame())
            {
                frm.Location = new Point(210, 130);
                frm.Size = new Size(330, 250);
                frm.BackColor = Color.FromArgb(1, 2, 3);
                // The click sets the size mode that the saved config must later show as "Normal".
                Click(frm, "NormalToolStripMenuItem_Click");
                // Exit saves the timer interval in seconds, so 7000 ms becomes SlideSecond 7.
                Get<Timer>(frm, "tm").Interval = 7000;
                App.LastAlbum = "旅行";

                // The End handler writes the settings, and Restart below rereads the work folder's
                // config into App.
                Click(frm, "EndToolStripMenuItem_Click");
            }

            Restart();
            Assert.Equal(7, App.SlideSecond);
            Assert.Equal("旅行", App.LastAlbum);
            Assert.Equal("Normal", App.SizeMode);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { App.FormColorRed, App.FormColorGreen, App.FormColorBlue });

            // StartFrame answers only the no-album message, so the remembered album is cleared
            // before starting again.
            App.LastAlbum = string.Empty;
            using (frmMain frm = StartFrame())
            {
                Assert.Equal(new Point(210, 130), frm.Location);
                Assert.Equal(new Size(330, 250), frm.Size);
            }
        }

        [Fact]
        public void EachMenuSwitchFlipsItsMarkAppAndConfig()
        {
            NewWorkFolder();
            using (frmMain frm = StartFrame())
            {
                // Each tuple holds the menu item field, its config key and a reader for the state
                // it switches.
                var switches = new[]
                {
                    Tuple.Create("TopmostToolStripMenuItem", "TopMost", (Func<bool>)(() => frm.TopMost)),
                    Tuple.Create("PanelStripMenuItem", "UsePanel", (Func<bool>)(() => App.UsePanel)),
                    Tuple.Create("FavoriteListStripMenuItem", "EnableFavoriteList", (Func<bool>)(() => App.EnableFavoriteList)),
                };
                foreach (var sw in switches)
                {
                    ToolStripMenuItem item = Get<ToolStripMenuItem>(frm, sw.Item1);
                    // Handlers are named after the item plus _Click; the first click must set the
                    // mark, the state and the file, and the second must clear all three.
                    Click(frm, sw.Item1 + "_Click");
                    Assert.True(item.Checked);
                    Assert.True(sw.Item3());
                    // ConfigValue reads the file on disk, so the setting must be written at each
                    // click, as lowercase "true" or "false".
                    Assert.Equal("true", ConfigValue(sw.Item2));

                    Click(frm, sw.Item1 + "_Click");
                    Assert.False(item.Checked);
                    Assert.False(sw.Item3());
                    Assert.Equal("false", ConfigValue(sw.Item2));
                }
            }
        }

        [Fact]
        public void SwitchesSavedOnStartShowTheirMark()
        {
            NewWorkFolder("UsePanel", "true", "EnableFavoriteList", "true");
            using (frmMain frm = StartFrame())
            {
                Assert.True(Get<ToolStripMenuItem>(frm, "PanelStripMenuItem").Checked);
                Assert.True(Get<ToolStripMenuItem>(frm, "FavoriteListStripMenuItem").Checked);

                // Starting from the saved true, a single click turns it off, so the click flips
                // the loaded value rather than setting a fixed one.
                Click(frm, "PanelStripMenuItem_Click");
                Assert.False(App.UsePanel);
            }
        }

        [Fact]
        public void EachViewModeSetsThePictureAndChecksOnlyItself()
        {
            NewWorkFolder();
            using (frmMain frm = StartFrame())
            {
                string[] astrItem = { "AutoSizeToolStripMenuItem", "CenterImageStripMenuItem", "NormalToolStripMenuItem",
                    "StretchImageStripMenuItem", "ZoomToolStripMenuItem" };
                foreach (string strItem in astrItem)
                {
                    Click(frm, strItem + "_Click");

                    // The suffixes are removed longest first: "AutoSizeToolStripMenuItem" gives
                    // "AutoSize" and "CenterImageStripMenuItem" gives "CenterImage"; in the other
                    // order the first would end as "AutoSizeTool".
                    string strMode = strItem.Replace("ToolStripMenuItem", string.Empty).Replace("StripMenuItem", string.Empty);
                    Assert.Equal(strMode, Get<PictureBox>(frm, "pic").SizeMode.ToString());
                    foreach (string strOther in astrItem)
                    {
                        // Only the clicked mode may be checked, and all five items are inspected
                        // on every round.
                        Assert.Equal(strOther == strItem, Get<ToolStripMenuItem>(frm, strOther).Checked);
                    }
                }
            }
        }

        [Fact]
        public void DraggingThePictureMovesTheFrame()
        {
            NewWorkFolder();
            using (frmMain frm = StartFrame())
            {
                frm.Location = new Point(100, 100);
                // Down at (10, 10) and a move with the left button to (25, 30) is an offset of
                // (15, 20), so the frame goes from (100, 100) to (115, 120); the sender is null.
                Call(frm, "pic_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Call(frm, "pic_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 25, 30, 0));

                Assert.Equal(new Point(115, 120), frm.Location);
            }
        }
    }
}

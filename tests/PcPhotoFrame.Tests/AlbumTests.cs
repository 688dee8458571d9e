/*
 * Tests the main frame's album combo box. Choosing an album loads its pictures, starts the timer
 * and ticks the start menu item, and a left click on the picture stops the slideshow. Choosing a
 * name with no album leaves App.LastAlbum unchanged.
 */
using System.Windows.Forms;
using Xunit;
using static PcPhotoFrame.Tests.TestHelper;

namespace PcPhotoFrame.Tests
{
    /// <summary>
    /// メニューでのアルバムの選択と、スライドショーの開始と停止
    /// </summary>
    public class AlbumTests
    {
        [Fact]
        public void ChoosingAnAlbumRunsItsSlideshowAndOneClickStopsIt()
        {
            NewWorkFolder();
            MakePictureList("list.xml", MakePictures("pictures", "a.jpg", "b.png"));
            MakeAlbum("album", "list.xml");

            using (frmMain frm = StartFrame())
            {
                // Setting SelectedItem raises the combo's selection handler, which does the
                // loading; no user click is simulated.
                Get<ToolStripComboBox>(frm, "AlbumStripComboBox").SelectedItem = "album";

                Assert.Equal("album", App.LastAlbum);
                Assert.Equal(2, App.PictureData.Rows.Count);
                Assert.True(Get<Timer>(frm, "tm").Enabled);
                Assert.True(Get<ToolStripMenuItem>(frm, "StartToolStripMenuItem").Checked);

                // The picture's click handler is called directly by name with a single left-button
                // click at 0,0.
                Call(frm, "pic_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                Assert.False(Get<Timer>(frm, "tm").Enabled);
                Assert.False(Get<ToolStripMenuItem>(frm, "StartToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void AnAlbumThatIsGoneIsLeftAloneWithNoError()
        {
            NewWorkFolder("LastAlbum", "gone");
            MakePictureList("list.xml", MakePictures("pictures", "a.jpg"));
            MakeAlbum("album", "list.xml");

            // Two OK answers are queued, but the Count assertion requires that exactly one message
            // box appear across start-up and both selections.
            using (Answerer answer = Answerer.Messages("OK", "OK"))
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                ToolStripComboBox combo = Get<ToolStripComboBox>(frm, "AlbumStripComboBox");
                combo.SelectedItem = "album";
                combo.SelectedItem = "gone too";
                Assert.Equal("album", App.LastAlbum);

                Assert.Equal(1, answer.Count);
            }
        }
    }
}

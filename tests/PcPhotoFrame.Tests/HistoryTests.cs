/*
 * Checks HistoryCollection, a bounded history of shown files that Prev steps back through, and the
 * frame's wheel handling that walks it. The collection tests need no form, while the wheel test
 * builds an album of three pictures and starts the frame on it.
 */
using System.Windows.Forms;
using Xunit;
using static PcPhotoFrame.Tests.TestHelper;

namespace PcPhotoFrame.Tests
{
    /// <summary>
    /// 表示した画像の履歴と、ホイールでの前後の移動
    /// </summary>
    public class HistoryTests
    {
        /// <summary>
        /// Each call moves one step back and returns the item there.
        /// </summary>
        private static string Prev(HistoryCollection h)
        {
            return h.GetItem(HistoryCollection.eItemMode.Prev);
        }

        [Fact]
        public void PrevStepsBackFromTheNewestToNothing()
        {
            HistoryCollection h = new HistoryCollection(100);
            h.AddItem("a");
            h.AddItem("b");
            h.AddItem("c");

            Assert.Equal("c", h.GetItem(HistoryCollection.eItemMode.Current));
            Assert.Equal("b", Prev(h));
            Assert.Equal("a", Prev(h));
            // Past the oldest of three entries in a history of 100, Prev gives null.
            Assert.Null(Prev(h));
        }

        [Fact]
        public void AFullHistoryReplacesTheOldest()
        {
            HistoryCollection h = new HistoryCollection(3);
            h.AddItem("a");
            h.AddItem("b");
            h.AddItem("c");
            Assert.Equal("c", h.GetItem(HistoryCollection.eItemMode.Current));
            h.AddItem("d");

            // With room for three, d takes a's place, so stepping back past b reaches d's slot
            // again instead of null.
            Assert.Equal("c", Prev(h));
            Assert.Equal("b", Prev(h));
            Assert.Equal("d", Prev(h));
        }

        [Fact]
        public void InitAfterLoweringTheLimitStartsAnEmptyHistory()
        {
            HistoryCollection h = new HistoryCollection(100);
            for (int i = 0; i < 10; i++)
            {
                h.AddItem(i.ToString());
            }

            h.MaxCount = 3;
            // Init after lowering MaxCount drops all ten entries, so Prev is null at once.
            h.Init();

            Assert.Null(Prev(h));
            h.AddItem("x");
            Assert.Equal("x", h.GetItem(HistoryCollection.eItemMode.Current));
        }

        [Fact]
        public void WheelUpShowsThePictureBeforeTheOneOnScreen()
        {
            NewWorkFolder("LastAlbum", "album");
            string[] astrPicture = MakePictures("pictures", "a.jpg", "b.jpg", "c.jpg");
            MakePictureList("list.xml", astrPicture);
            MakeAlbum("album", "list.xml");

            using (frmMain frm = StartFrame())
            {
                // A delta of -120 is one notch down, and the loop repeats it until the file on
                // screen changes, so strFirst lies one step back in the history.
                MouseEventArgs down = new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120);
                Call(frm, "OnMouseWheel", down);
                string strFirst = Get<string>(frm, "m_strCurrentFile");
                while (Get<string>(frm, "m_strCurrentFile") == strFirst)
                {
                    Call(frm, "OnMouseWheel", down);
                }

                // One notch up (+120) must bring strFirst back and load its image.
                Call(frm, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));

                Assert.Equal(strFirst, Get<string>(frm, "m_strCurrentFile"));
                Assert.NotNull(Get<PictureBox>(frm, "pic").Image);
            }
        }
    }
}

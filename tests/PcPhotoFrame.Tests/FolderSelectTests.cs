/*
 * Tests the folder editor that writes picture lists and albums. Helpers drop paths onto the folder
 * list, tick items by name, and run a handler while Answerer clicks the given buttons on each
 * message box in turn. The checks read the resulting PictureList files and AlbumList.xml from the
 * work folder. They also reload them through App.LoadPictureFile or the editor's own list boxes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static PcPhotoFrame.Tests.TestHelper;

namespace PcPhotoFrame.Tests
{
    /// <summary>
    /// 画像フォルダ設定（写真リストとアルバムの編集）
    /// </summary>
    public class FolderSelectTests
    {
        private static frmFolderSelect OpenEditor()
        {
            frmFolderSelect frm = new frmFolderSelect();
            frm.Show();
            return frm;
        }

        private static void Drop(frmFolderSelect frm, params string[] astrPath)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, astrPath);
            // The drop handler is called directly with a FileDrop data object, and zero key state
            // and coordinates.
            Call(frm, "clbFolder_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        private static void Check(CheckedListBox clb, params string[] astrItem)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                // Each item's tick is set from membership in astrItem, so any item not named is
                // unticked; items are matched by ToString.
                clb.SetItemChecked(i, astrItem.Contains(clb.Items[i].ToString()));
            }
        }

        private static void Answered(object frm, string strHandler, params string[] astrButton)
        {
            // Each button string answers one message box in order, so the count must match the
            // boxes the handler raises.
            using (Answerer.Messages(astrButton))
            {
                Click(frm, strHandler);
            }
        }

        [Fact]
        public void ASavedPictureListHoldsEachDroppedFolderWithTheTickedTypesAndCanBeEdited()
        {
            string strWork = NewWorkFolder();
            string strOne = Path.Combine(strWork, "one");
            string strTwo = Path.Combine(strWork, "two");
            string[] astrOne = MakePictures(strOne, "b.jpg", "a.png", "c.gif");
            string[] astrTwo = MakePictures(strTwo, "d.jpg", "e.bmp");

            using (frmFolderSelect frm = OpenEditor())
            {
                // strOne is dropped twice and a plain file is dropped too, yet the saved list
                // holds strOne and strTwo once each. Repeats and files therefore add no folders.
                Drop(frm, strOne, strTwo, strOne, astrTwo[0]);
                // Png is ticked here. The expected files show jpg and png kept, and gif and bmp
                // left out.
                Get<CheckBox>(frm, "chkPng").Checked = true;
                Get<TextBox>(frm, "txtNmPictureList").Text = "list";
                Answered(frm, "btnSave_Click", "OK", "OK");

                XElement xList = XElement.Load(Path.Combine(strWork, "PictureList", "list.xml"));
                Assert.Equal(new[] { strOne, strTwo }, xList.Elements("Folder").Select(x => (string)x.Attribute("Path")));
                // Within a folder the files are in path order, so a.png comes before b.jpg.
                Assert.Equal(new[] { astrOne[1], astrOne[0] }, xList.Elements("Folder").First().Elements("File").Select(x => x.Value));
                Assert.Equal(new[] { astrTwo[0] }, xList.Elements("Folder").Last().Elements("File").Select(x => x.Value));

                ListBox lstPicture = Get<ListBox>(frm, "lstPicture");
                CheckedListBox clbFolder = Get<CheckedListBox>(frm, "clbFolder");
                // Selecting a saved list loads its folders back into clbFolder in the saved order.
                lstPicture.SelectedItem = "list.xml";
                Assert.Equal(new[] { strOne, strTwo }, clbFolder.Items.Cast<string>());

                Check(clbFolder, strOne);
                // Deletion removes only the ticked rows.
                Click(frm, "btnListDel_Click");
                Assert.Equal(new[] { strTwo }, clbFolder.Items.Cast<string>());

                // Clearing asks for one answer and empties every row.
                Answered(frm, "btnListClear_Click", "OK");
                Assert.Empty(clbFolder.Items);
            }
        }

        [Fact]
        public void ASavedAlbumHoldsItsTickedListsAndSavingItAgainReplacesThem()
        {
            NewWorkFolder();
            string[] astrPicture = MakePictures("pictures", "a.jpg", "b.jpg");
            MakePictureList("one.xml", astrPicture[0]);
            MakePictureList("two.xml", astrPicture[1]);

            using (frmFolderSelect frm = OpenEditor())
            {
                CheckedListBox clbAlbumPicture = Get<CheckedListBox>(frm, "clbAlbumPicture");
                Check(clbAlbumPicture, "one.xml", "two.xml");
                Get<TextBox>(frm, "txtNmAlbum").Text = "album";
                Answered(frm, "btnSaveAlbum_Click", "OK", "OK");

                App.LoadPictureFile("album");
                // The album yields the pictures of its lists in the order the lists were ticked.
                Assert.Equal(astrPicture, App.PictureData.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["path"]));

                Get<ListBox>(frm, "lstAlbum").SelectedItem = "album";
                // Selecting a saved album ticks exactly the lists it holds.
                Assert.Equal(new[] { "one.xml", "two.xml" }, clbAlbumPicture.CheckedItems.Cast<string>());

                Check(clbAlbumPicture, "two.xml");
                // Saving again under the same name must replace the album's lists rather than add
                // a second album.
                Answered(frm, "btnSaveAlbum_Click", "OK", "OK");
            }

            // AlbumList.xml sits in the current directory and has one element, named after the
            // album.
            XElement xAlbum = Assert.Single(XElement.Load("AlbumList.xml").Elements());
            Assert.Equal("album", xAlbum.Name.LocalName);
            Assert.Equal(new[] { "two.xml" }, xAlbum.Elements("PictureList").Select(x => x.Value));
        }

        [Fact]
        public void DeletingAListAndAnAlbumRemovesThem()
        {
            NewWorkFolder();
            MakePictureList("one.xml", MakePictures("pictures", "a.jpg"));
            // two.xml is made with no pictures, so it needs no folder on disk.
            MakePictureList("two.xml");
            MakeAlbum("first", "one.xml");
            MakeAlbum("second", "two.xml");

            using (frmFolderSelect frm = OpenEditor())
            {
                Get<ListBox>(frm, "lstPicture").SelectedItem = "one.xml";
                Answered(frm, "btnPictureDel_Click", "OK", "OK");
                Get<ListBox>(frm, "lstAlbum").SelectedItem = "first";
                Answered(frm, "btnAlbumDel_Click", "OK", "OK");

                Assert.Equal(new[] { "two.xml" }, Get<ListBox>(frm, "lstPicture").Items.Cast<string>());
                Assert.Equal(new[] { "second" }, Get<ListBox>(frm, "lstAlbum").Items.Cast<string>());
            }

            // Deleting a list removes its file from disk, not only its row in the list box.
            Assert.False(File.Exists(Path.Combine("PictureList", "one.xml")));
            Assert.Equal(new[] { "second" }, XElement.Load("AlbumList.xml").Elements().Select(x => x.Name.LocalName));
        }

        [Fact]
        public void AnEmptyOrUnusableNameIsRefusedAndWritesNothing()
        {
            string strWork = NewWorkFolder();
            MakePictures(Path.Combine(strWork, "one"), "a.jpg");
            MakePictureList("one.xml");

            using (frmFolderSelect frm = OpenEditor())
            {
                Drop(frm, Path.Combine(strWork, "one"));
                // With no list name typed, a single message appears and nothing is written.
                Answered(frm, "btnSave_Click", "OK");
                Check(Get<CheckedListBox>(frm, "clbAlbumPicture"), "one.xml");
                // An album with a ticked list but no name is refused in the same way.
                Answered(frm, "btnSaveAlbum_Click", "OK");
                Get<TextBox>(frm, "txtNmAlbum").Text = "my album";
                // A name containing a space draws three answered messages and is still refused, so
                // no AlbumList.xml is created.
                Answered(frm, "btnSaveAlbum_Click", "OK", "OK", "OK");
            }

            // Only the one.xml made by the test remains, which shows that no save went through.
            Assert.Equal(new[] { "one.xml" }, Directory.GetFiles("PictureList").Select(Path.GetFileName));
            Assert.False(File.Exists("AlbumList.xml"));
        }
    }
}

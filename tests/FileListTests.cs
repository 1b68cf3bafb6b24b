/*
 * Drives the main form through FormDriver, with files made by TestFiles, to check how dropped or
 * added paths fill the file grid. PNGs are found in nested folders whatever the letter case of
 * their extension, each is listed once and in name order, thumbnails keep the aspect ratio, and
 * clearing resets the grid, the pie graph and the drop panel. Each test builds its files and sets
 * Config.Instance first, then drops paths or calls the form's private handlers. It then reads grid
 * cells by column index (0 check box, 1 thumbnail, 2 name, 4 original size, 8 full path) and the
 * form's labels.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Graph;
using Xunit;

namespace PNGmicro.Tests
{
    public class FileListTests
    {
        [Fact]
        public void DroppedFilesAndFoldersListEachPngOnceSortedByName()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                // The extensions use three different letter cases, and two files sit in
                // subfolders, so the expected rows show that the search is recursive and matches
                // the extension in any case.
                string b = files.Photo("b.png");
                string a = files.Photo(Path.Combine("sub", "A.PNG"));
                string c = files.Photo(Path.Combine("sub", "deeper", "c.Png"));
                // A text file in the dropped folder must not become a row.
                files.Text("notes.txt");

                // b lies inside the dropped folder and is also dropped by itself, so it is reached
                // twice; three rows, not four, show that a path already listed is not added again.
                driver.Drop(3, files.Folder, b);

                Assert.Equal(new[] { "A.PNG", "b.png", "c.Png" }, driver.Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                Assert.Equal(a, driver.Row("A.PNG").Cells[8].Value);
                // Column 4 holds the original length in bytes as a long, compared with the file on
                // disk.
                Assert.Equal(new FileInfo(c).Length, driver.Row("c.Png").Cells[4].Value);
                Assert.Equal("3" + "25587", driver.GraphText);
                Assert.False(driver.Get<Control>("dropPanel").Visible);

                // Dropping a file that is already listed adds no row.
                driver.Drop(3, b);
                Assert.Equal(3, driver.Grid.RowCount);
            }
        }

        [Fact]
        public void NothingFoundKeepsTheEmptyListPanel()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                files.Text("notes.txt");

                // The string array is wrapped in an object array so that AddPaths gets it as one
                // argument; passed alone to the params parameter, it would be spread into two. The
                // second path names a file that does not exist.
                driver.Call("AddPaths", new object[] { new[] { files.Folder, Path.Combine(files.Folder, "missing.png") } });
                FormDriver.WaitFor(() => driver.GraphText == "fg", "the empty result");

                Assert.Equal(0, driver.Grid.RowCount);
                Assert.True(driver.Get<Control>("dropPanel").Visible);
            }
        }

        [Fact]
        public void EachAddedFileGetsAThumbnailFittingTheRowHeight()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                Config.Instance.ShowThumbNail = true;
                files.Solid("wide.png", 200, 100, Color.Red);

                driver.Drop(1, files.Folder);
                DataGridViewCell cell = driver.Grid.Rows[0].Cells[1];
                // The test waits for the thumbnail's width because the cell may not hold the final
                // image when the row first appears.
                FormDriver.WaitFor(() => ((Image)cell.Value).Width == 48, "the thumbnail");

                // The 200 by 100 image is scaled to a height of 24 with its aspect kept: 200 × 24
                // / 100 = 48.
                Assert.Equal(new Size(48, 24), ((Image)cell.Value).Size);
                // The centre pixel (24, 12) must still be the solid red.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)cell.Value).GetPixel(24, 12).ToArgb());
            }
        }

        [Fact]
        public void ClearingEmptiesTheListAndTheRingAndLetsTheFilesBeAddedAndOptimizedAgain()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                files.Photo("a.png");
                files.Photo("b.png");
                driver.Drop(2, files.Folder);

                driver.Raise("ResetResultsView", "clearButton");
                FormDriver.WaitFor(() => driver.GraphText == "fj", "the cleared view");

                Assert.Equal(0, driver.Grid.RowCount);
                Assert.True(driver.Get<Control>("dropPanel").Visible);
                Assert.Equal(0, driver.Get<VXBPieGraph>("pieGraph").CurrentValue);
                Assert.Equal("fp", driver.StatusText);

                // The same two files can be listed again after clearing; Drop itself asserts the
                // two rows.
                driver.Drop(2, files.Folder);
                Config.Instance.SaveTo = Config.SaveToType.SameLocation;
                Config.Instance.RenameText = "_min";
                Config.Instance.Rename = true;
                driver.Optimize();
                // After the batch, every row's status text must end with the full-width percent
                // sign.
                Assert.All(driver.Grid.Rows.Cast<DataGridViewRow>(), row => Assert.EndsWith("％", (string)row.Cells[7].Value));
            }
        }
    }
}

/*
 * Checks the form's preview and side menu by calling its handlers by name through a FormDriver,
 * then waiting with WaitFor because the panels slide over time. Double-clicking a row opens the
 * preview, and the up and down buttons step through the rows and disable at the ends. Zoom is
 * judged by counting red pixels, and clicks on the viewer bar or the tool panel slide the panels
 * back.
 */
using System.Drawing;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.Viewer.ImageViewer;
using Xunit;

namespace PNGmicro.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void DoubleClickingARowSlidesInItsPreviewToStepThroughZoomAndClose()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                // Three solid images with different sizes and colours let the label name and the
                // image size show which row is previewed.
                files.Solid("a.png", 40, 20, Color.Red);
                files.Solid("b.png", 30, 30, Color.Lime);
                files.Solid("c.png", 20, 40, Color.Blue);
                driver.Drop(3, files.Folder);
                var container = driver.Get<Control>("previewPanel");
                var viewer = driver.Get<VXNImageViewer>("imageViewer");
                var label = driver.Get<Control>("viewerLabel");
                var up = driver.Get<VXNImageButton>("moveUpButton");
                var down = driver.Get<VXNImageButton>("moveDownButton");

                // Column 2, row 1 is the second row, so the preview should show b.png at its own
                // 30 by 30 size.
                driver.Call("OnFileGridCellDoubleClick", driver.Grid, new DataGridViewCellEventArgs(2, 1));
                FormDriver.WaitFor(() => container.Left == 0 && label.Text == "b.png", "the preview of the second row");
                Assert.True(container.Visible);
                Assert.Equal(new Size(30, 30), viewer.Image.Size);
                Assert.True(up.EnabledButton && down.EnabledButton);

                driver.Raise("OnMoveDownClick", "moveDownButton");
                FormDriver.WaitFor(() => label.Text == "c.png", "the next row's image");
                Assert.False(down.EnabledButton);
                driver.Raise("OnMoveUpClick", "moveUpButton");
                FormDriver.WaitFor(() => label.Text == "b.png", "the previous row's image");
                driver.Raise("OnMoveUpClick", "moveUpButton");
                FormDriver.WaitFor(() => label.Text == "a.png", "the first row's image");
                Assert.False(up.EnabledButton);
                Assert.True(down.EnabledButton);

                // a.png is solid red, so the count of red pixels in the viewer follows how large
                // it is drawn.
                int fitted = RedPixels(viewer);
                driver.Raise("OnZoomInClick", "zoomInButton");
                Assert.True(RedPixels(viewer) > fitted);
                // One zoom-in and then two zoom-outs leave a net step out from the fitted view, so
                // fewer red pixels must show.
                driver.Raise("OnZoomOutClick", "zoomOutButton");
                driver.Raise("OnZoomOutClick", "zoomOutButton");
                Assert.True(RedPixels(viewer) < fitted);

                driver.Raise("OnViewerBarClick", "viewerBar");
                FormDriver.WaitFor(() => !container.Visible, "the preview slides away");
            }
        }

        [Fact]
        public void TheMenuButtonSlidesTheSideMenuOutAndTheToolBarSlidesItBack()
        {
            using (var driver = new FormDriver())
            {
                var menu = driver.Get<VXNSlideMenuPanel>("slideMenuPanel");
                var main = driver.Get<Control>("mainPanel");

                driver.Raise("ToggleMenu", "menuButton");
                // Showing the menu pushes the main panel right by exactly the menu's width.
                FormDriver.WaitFor(() => main.Left == menu.MenuWidth, "the menu is out");
                Assert.True(menu.IsMenuShown);

                driver.Raise("OnToolPanelClick", "toolPanel");
                FormDriver.WaitFor(() => main.Left == 0, "the menu is back");
                Assert.False(menu.IsMenuShown);
            }
        }

        /// <summary>
        /// Counts exact Color.Red pixels in a snapshot of the control and samples every second
        /// column and row, so the result is about a quarter of the true count but still rises and
        /// falls with the drawn image.
        /// </summary>
        private static int RedPixels(Control viewer)
        {
            using (var shot = new Bitmap(viewer.Width, viewer.Height))
            {
                viewer.DrawToBitmap(shot, new Rectangle(Point.Empty, viewer.Size));
                int count = 0;
                for (int x = 0; x < shot.Width; x += 2)
                {
                    for (int y = 0; y < shot.Height; y += 2)
                    {
                        if (shot.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }
    }
}

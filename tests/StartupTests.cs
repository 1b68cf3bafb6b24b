/*
 * Checks that the form starts at a centred 800 by 600 default and that the settings saved on close
 * come back on the next start. Replacing Config.Instance clears the settings held in memory, so a
 * driver built with keepSettings can only get them from the file written when the earlier form was
 * disposed.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PNGmicro.Tests
{
    public class StartupTests
    {
        [Fact]
        public void FirstStartTakesTheDefaultsAndTheNextRestoresWhatClosingSaved()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            using (var driver = new FormDriver())
            {
                Assert.Equal(new Size(800, 600), driver.Form.Size);
                // On a 1920 by 1080 screen, for example, this is (560, 240).
                Assert.Equal(new Point((screen.Width - 800) / 2, (screen.Height - 600) / 2), driver.Form.Location);
                Assert.Equal(1.0, driver.Form.Opacity);
                Assert.Equal(Config.Instance.ShowThumbNail, driver.Grid.Columns[1].Visible);

                Config.Instance.ShowThumbNail = !Config.Instance.ShowThumbNail;
                Config.Instance.TransparencyEffect = true;
                driver.Form.Bounds = new Rectangle(10, 20, 700, 500);
            }
            bool thumbnails = Config.Instance.ShowThumbNail;
            // The thumbnail choice is read before the instance is replaced, because the new Config
            // no longer holds it.
            Config.Instance = new Config();

            using (var driver = new FormDriver(keepSettings: true))
            {
                Assert.Equal(new Rectangle(10, 20, 700, 500), driver.Form.Bounds);
                Assert.Equal(thumbnails, driver.Grid.Columns[1].Visible);
                // Turning on the transparency effect before closing gives 0.92 opacity, compared
                // to two decimal places.
                Assert.Equal(0.92, driver.Form.Opacity, 2);
            }
        }

        [Fact]
        public void SavedBoundsNotWhollyOnTheScreenGiveTheCentredDefault()
        {
            using (var driver = new FormDriver())
            {
                // A left edge of -50 is off the screen, so these bounds must not be restored.
                driver.Form.Bounds = new Rectangle(-50, 20, 700, 500);
            }
            Assert.True(File.Exists(Path.Combine(FormDriver.SettingsFolder, "PNGmicro", "PNGmicro.Config.bin")));

            using (var driver = new FormDriver(keepSettings: true))
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.Equal(new Rectangle((screen.Width - 800) / 2, (screen.Height - 600) / 2, 800, 600), driver.Form.Bounds);
            }
        }
    }
}

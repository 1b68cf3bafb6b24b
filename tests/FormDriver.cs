/*
 * Opens the main form for a test and waits until it is shown, then reads and writes its private
 * fields and calls its private methods by reflection, so tests can drop paths, press buttons and
 * inspect the grid and labels without user input. A static constructor points XDG_CONFIG_HOME at a
 * temp folder before any form exists, and each new driver empties that folder unless asked to keep
 * it. WaitFor pumps the message loop while it polls, so the form's UI work runs on the test's
 * thread. TestFiles makes PNG and text files in a fresh temp folder and deletes them on Dispose.
 * The assembly attribute runs tests one at a time, since they share Config.Instance, that variable
 * and that folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Button;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PNGmicro.Tests
{
    /// <summary>
    /// Opens the main window as Program does, with its settings in a folder of the tests' own,
    /// and reaches the form's private parts by reflection.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        public static readonly string SettingsFolder = Path.Combine(Path.GetTempPath(), "pngmicro-test-settings");

        /// <summary>
        /// A static constructor runs once, before the first use of the class, so the variable is
        /// set before any driver creates a form.
        /// </summary>
        static FormDriver()
        {
            // The settings file lives in the application-data folder, which XDG_CONFIG_HOME moves.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", SettingsFolder);
        }

        public readonly PNGmicroForm Form;

        public FormDriver(bool keepSettings = false)
        {
            // Deleting the folder keeps a settings file from an earlier test out of this one;
            // keepSettings leaves whatever the folder holds.
            if (!keepSettings && Directory.Exists(SettingsFolder))
            {
                Directory.Delete(SettingsFolder, true);
            }
            Form = new PNGmicroForm();
            Form.Show();
            // The constructor returns only once the message label is visible, or throws
            // TimeoutException after the default 30 seconds.
            WaitFor(() => Get<Control>("messageLabel").Visible, "the window is shown");
        }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("fileGrid"); }
        }

        public string GraphText
        {
            get { return Get<Control>("messageLabel").Text; }
        }

        public string StatusText
        {
            get { return Get<ToolStripStatusLabel>("statusLabel").Text; }
        }

        /// <summary>
        /// GetField gives null for an unknown name, so a misspelt field ends in a
        /// NullReferenceException here; a value types field such as an int is unboxed by the cast.
        /// </summary>
        public T Get<T>(string field)
        {
            return (T)FieldOf(field).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            FieldOf(field).SetValue(Form, value);
        }

        /// <summary>
        /// Only non-public instance methods are searched, so a public method gives null and a
        /// NullReferenceException; GetMethod throws AmbiguousMatchException when the name is
        /// overloaded.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo info = typeof(PNGmicroForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            return info.Invoke(Form, args);
        }

        /// <summary>Raises a designer-wired handler as its control would.</summary>
        public void Raise(string handler, string control)
        {
            // The control stored in the named field is passed as the sender, with EventArgs.Empty.
            Call(handler, Get<object>(control), EventArgs.Empty);
        }

        /// <summary>Drops the paths on the empty-list panel and waits for the grid to hold the rows.</summary>
        public void Drop(int expectedRows, params string[] paths)
        {
            // Clearing the label first keeps text left over from an earlier step from satisfying
            // the wait below.
            Get<Control>("messageLabel").Text = "";
            var data = new DataObject(DataFormats.FileDrop, paths);
            // The arguments are no key state, point (0, 0), and Copy as both the allowed and the
            // chosen effect.
            var e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Call("OnDropPanelDragDrop", Get<object>("dropPanel"), e);
            // The wait ends once the label shows any text other than "un".
            WaitFor(() => GraphText.Length > 0 && GraphText != "un", "the files are listed");
            // The row count is asserted once, after the wait, so a wrong count fails at once
            // instead of timing out.
            Assert.Equal(expectedRows, Grid.RowCount);
        }

        /// <summary>
        /// Looks up the first row whose name column equals the name exactly, letter case included,
        /// and throws ArgumentException when none does.
        /// </summary>
        public DataGridViewRow Row(string name)
        {
            foreach (DataGridViewRow row in Grid.Rows)
            {
                if ((string)row.Cells[2].Value == name)
                {
                    return row;
                }
            }
            throw new ArgumentException("no row " + name);
        }

        /// <summary>Starts a batch with the start button and waits for its summary.</summary>
        public void Optimize()
        {
            Raise("OnStartButtonClick", "startButton");
            // A batch may take up to two minutes before the button's ToggleSecondaryImage turns
            // false.
            WaitFor(() => !Get<VXNImageButton>("startButton").ToggleSecondaryImage, "the batch ends", 120000);
            WaitFor(() => StatusText.StartsWith("fk") || GraphText == "25090", "the summary is shown");
        }

        /// <summary>
        /// The condition is checked before the timeout, so one that is already true returns without
        /// pumping. Otherwise each round runs the form's queued messages and sleeps 5 ms.
        /// TimeoutException is thrown once more than timeoutMs have passed.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what, int timeoutMs = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    throw new TimeoutException("waited in vain until " + what);
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            // Lets the messages that closing posted run before the next test opens a form.
            Application.DoEvents();
        }

        /// <summary>
        /// Only non-public instance fields are searched; an unknown name gives null.
        /// </summary>
        private static FieldInfo FieldOf(string name)
        {
            return typeof(PNGmicroForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }
    }

    /// <summary>PNG files made for a test, in a folder of their own.</summary>
    internal sealed class TestFiles : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so every instance has a folder of
        /// its own.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "pngmicro-test-" + Guid.NewGuid().ToString("N"));

        public TestFiles()
        {
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// Creates the parent folders a name may hold, such as sub/deeper for sub/deeper/c.Png.
        /// </summary>
        public string PathOf(string name)
        {
            string path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        /// <summary>
        /// A colour gradient with a little noise, like a photo: both optipng and pngquant make it
        /// smaller.
        /// </summary>
        public string Photo(string name, int size = 128)
        {
            string path = PathOf(name);
            // The generator is seeded with the size, so photos of the same size get the same noise
            // and the same pixels.
            var noise = new Random(size);
            using (var image = new Bitmap(size, size))
            {
                for (int x = 0; x < size; x++)
                {
                    for (int y = 0; y < size; y++)
                    {
                        int n = noise.Next(16);
                        // Red and green rise across the image from 0 toward 255 (at size 128, x =
                        // 127 gives 127 × 255 / 128 = 253), and blue stays in 128 to 143.
                        image.SetPixel(x, y, Color.FromArgb(x * 255 / size, y * 255 / size, 128 + n));
                    }
                }
                image.Save(path, ImageFormat.Png);
            }
            return path;
        }

        public string Solid(string name, int width, int height, Color color)
        {
            string path = PathOf(name);
            using (var image = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(image))
            {
                // Clear fills every pixel with the one colour before the bitmap is saved.
                g.Clear(color);
                image.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Writes plain text under any name, so a .png name gives a file that is not a valid image.
        /// </summary>
        public string Text(string name)
        {
            string path = PathOf(name);
            File.WriteAllText(path, "not an image");
            return path;
        }

        public void Dispose()
        {
            // Deletes the folder and everything made inside it.
            Directory.Delete(Folder, true);
        }
    }
}

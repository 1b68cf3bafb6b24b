/*
 * Runs real batches through the form and checks what they write to disk and show.
 * SaveBesideWithSuffix sets Config.Instance so that each copy is written beside its source as
 * name_min.png, and Output builds that path. The tests compare file sizes and bytes with the grid
 * cells (4 original, 5 new, 6 difference, 7 status), the completed count and the pie graph. The
 * tests invoke optipng themselves, so it must be on the path. Two tests skip the batch: one sets
 * the form's private fields and calls OutputPathFor, the other fills the private fileTable and
 * runs the nested SizeStatistics type. WithColourProfile adds an iCCP chunk to a PNG, with its CRC
 * from Crc32.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Graph;
using Xunit;

namespace PNGmicro.Tests
{
    public class OptimizeTests
    {
        private static void SaveBesideWithSuffix(bool lossy)
        {
            Config.Instance.SaveTo = Config.SaveToType.SameLocation;
            Config.Instance.OverwriteFiles = false;
            Config.Instance.Rename = true;
            Config.Instance.RenameText = "_min";
            Config.Instance.RenameModel = Config.RenameModelType.Suffix;
            Config.Instance.EnableLossyModeForPNG = lossy;
        }

        private static string Output(string source)
        {
            // For example, /tmp/x/shrink.png gives /tmp/x/shrink_min.png; the new extension is
            // always .png.
            return Path.Combine(Path.GetDirectoryName(source), Path.GetFileNameWithoutExtension(source) + "_min.png");
        }

        private static string Status(DataGridViewRow row)
        {
            // The as cast gives null for a cell holding DBNull or no string, which the stop test
            // relies on.
            return row.Cells[7].Value as string;
        }

        [Fact]
        public void OptimizingWritesSmallerCopiesAndShowsEachCheckedRowsResult()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                SaveBesideWithSuffix(lossy: false);
                Config.Instance.Interlaced = false;
                string shrink = files.Photo("shrink.png");
                string equal = files.Photo("equal.png");
                // Running optipng on this file first, at its highest level, and waiting for it
                // leaves the batch little or nothing to gain, so the expected copy has the same
                // length.
                Process.Start("optipng", "-quiet -o7 " + equal).WaitForExit();
                // A text file named .png must get its own status and no copy.
                string broken = files.Text("broken.png");
                string waiting = files.Photo("waiting.png");
                driver.Drop(4, files.Folder);
                // Unchecking column 0 leaves this row out of the batch: it gets no copy and keeps
                // the status text checked for it further down.
                driver.Row("waiting.png").Cells[0].Value = false;

                driver.Optimize();

                DataGridViewRow row = driver.Row("shrink.png");
                long before = new FileInfo(shrink).Length;
                long after = new FileInfo(Output(shrink)).Length;
                Assert.EndsWith("％", Status(row));
                Assert.True(after < before);
                Assert.Equal(before, row.Cells[4].Value);
                Assert.Equal(after, row.Cells[5].Value);
                // Column 6 holds new minus original, so a smaller copy gives a negative number.
                Assert.Equal(after - before, row.Cells[6].Value);

                Assert.Equal("PNGmicroMessage303", Status(driver.Row("equal.png")));
                Assert.Equal(new FileInfo(equal).Length, new FileInfo(Output(equal)).Length);
                Assert.Equal("PNGmicroMessage304", Status(driver.Row("broken.png")));
                Assert.False(File.Exists(Output(broken)));
                Assert.Equal("25135", Status(driver.Row("waiting.png")));
                Assert.False(File.Exists(Output(waiting)));

                // The three checked rows count as completed, including the broken and the
                // unchanged file.
                Assert.Equal(3, driver.Get<int>("completedCount"));
                var ring = driver.Get<VXBPieGraph>("pieGraph");
                // The pie graph's maximum is the sum of the checked rows' original sizes; the
                // unchecked file is left out.
                long original = before + new FileInfo(equal).Length + new FileInfo(broken).Length;
                Assert.Equal(original, ring.Maximum);
                // Only the shrunk file saved bytes, so the graph should settle at the total minus
                // that saving; the test waits because the value may arrive after Optimize returns.
                FormDriver.WaitFor(() => ring.CurrentValue == original - (before - after), "the ring shows the optimized total");
                Assert.StartsWith("fh", driver.GraphText);
            }
        }

        [Fact]
        public void LossyModeQuantizesBeforeRecompressing()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                SaveBesideWithSuffix(lossy: true);
                Config.Instance.Interlaced = true;
                string source = files.Photo("photo.png", 256);
                driver.Drop(1, source);

                driver.Optimize();

                // In a PNG, the 8-byte signature, the IHDR length and the IHDR type take 16 bytes,
                // and width and height take 8 more. Bit depth is therefore byte 24, colour type
                // byte 25, compression 26, filter 27 and interlace byte 28.
                byte[] output = File.ReadAllBytes(Output(source));
                Assert.EndsWith("％", Status(driver.Row("photo.png")));
                Assert.True(output.Length < new FileInfo(source).Length);
                // IHDR: colour type 3 (palette) from pngquant, interlace method 1 from optipng.
                Assert.Equal(3, output[25]);
                Assert.Equal(1, output[28]);
            }
        }

        [Fact]
        public void TheColourProfileIsRemovedFromTheCopyOnly()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                SaveBesideWithSuffix(lossy: false);
                Config.Instance.RemoveColorProfileForPNG = true;
                string source = WithColourProfile(files.Photo("profiled.png"));
                driver.Drop(1, source);

                driver.Optimize();

                // The whole file is read as ASCII text and searched for the chunk type: the source
                // must keep its profile, the copy must not.
                Assert.Contains("iCCP", Encoding.ASCII.GetString(File.ReadAllBytes(source)));
                Assert.DoesNotContain("iCCP", Encoding.ASCII.GetString(File.ReadAllBytes(Output(source))));
            }
        }

        [Fact]
        public void ClickingStartWhileABatchRunsStopsIt()
        {
            using (var files = new TestFiles())
            using (var driver = new FormDriver())
            {
                SaveBesideWithSuffix(lossy: false);
                Config.Instance.PNGOFACTOR = 7;
                // Twelve 256-pixel photos with the same seed and thus the same pixels give the
                // batch enough work that it can be stopped midway.
                string[] sources = Enumerable.Range(0, 12).Select(i => files.Photo("p" + i + ".png", 256)).ToArray();
                driver.Drop(12, files.Folder);

                driver.Raise("OnStartButtonClick", "startButton");
                // The wait ends once any row shows a status that is neither null nor "25120".
                FormDriver.WaitFor(() => driver.Grid.Rows.Cast<DataGridViewRow>().Any(r => Status(r) != null && Status(r) != "25120"), "a file is being optimized");
                driver.Raise("OnStartButtonClick", "startButton");
                // Optimize raises a further click and then waits for the button and the summary.
                driver.Optimize();

                // The range is inclusive, so at most eleven of the twelve copies may exist.
                Assert.InRange(sources.Count(s => File.Exists(Output(s))), 0, 11);
                // At least one row must still have the "25120" status.
                Assert.Contains(driver.Grid.Rows.Cast<DataGridViewRow>(), r => Status(r) == "25120");
            }
        }

        [Fact]
        public void OutputPathFollowsTheSaveToAndRenameSettings()
        {
            using (var driver = new FormDriver())
            {
                string source = Path.Combine("/data", "in", "pic.png");
                // With one string, params passes exactly one argument to OutputPathFor.
                Func<string> output = () => (string)driver.Call("OutputPathFor", source);

                // OutputPathFor reads the form's private fields, so the test sets those rather
                // than Config.Instance. With overwriting on, the source path is returned even
                // though the destination is the desktop.
                driver.Set("overwriteFiles", true);
                driver.Set("saveType", Config.SaveToType.Desktop);
                Assert.Equal(source, output());

                driver.Set("overwriteFiles", false);
                driver.Set("saveType", Config.SaveToType.SameLocation);
                // Saving beside the source without renaming also gives the source path.
                Assert.Equal(source, output());

                driver.Set("isRenaming", true);
                driver.Set("renameText", "min_");
                driver.Set("renameModelType", Config.RenameModelType.Prefix);
                // Prefix renaming puts the text before the file name: pic.png becomes min_pic.png.
                Assert.Equal(Path.Combine("/data", "in", "min_pic.png"), output());

                driver.Set("renameText", "_min");
                driver.Set("renameModelType", Config.RenameModelType.Suffix);
                driver.Set("saveType", Config.SaveToType.Desktop);
                Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "pic_min.png"), output());

                driver.Set("saveType", Config.SaveToType.Choose);
                driver.Set("chosenFolder", "/chosen");
                // With Choose, the copy goes to the folder held in chosenFolder.
                Assert.Equal(Path.Combine("/chosen", "pic_min.png"), output());
            }
        }

        [Fact]
        public void TheSummaryCountsBytesKilobytesOrMegabytesAndFlagsNothingDone()
        {
            using (var driver = new FormDriver())
            {
                var table = driver.Get<System.Data.DataTable>("fileTable");
                // Each pair is a saving in bytes and the text the status must end with. By the
                // test's name, 1000 bytes is shown in bytes, 5000 in kilobytes and 5,000,000 in
                // megabytes.
                var steps = new[] { Tuple.Create(1000L, "25142"), Tuple.Create(5000L, "25140" + "25142"), Tuple.Create(5000000L, "25088" + "25142") };
                foreach (var step in steps)
                {
                    table.Rows.Clear();
                    // The values fill the table's columns in order: checked, no thumbnail, name,
                    // "--", original size of 10,000,000, the new size, the negative difference, an
                    // empty status and the full path.
                    table.Rows.Add(true, null, "a.png", "--", 10000000L, 10000000L - step.Item1, -step.Item1, "", "/a.png");
                    Summarize(driver);
                    FormDriver.WaitFor(() => driver.StatusText.StartsWith("fk"), "the summary");
                    Assert.EndsWith("25105" + step.Item2, driver.StatusText);
                }

                // With no new size in the row, the summary must show the text for nothing done.
                table.Rows[0][5] = DBNull.Value;
                Summarize(driver);
                FormDriver.WaitFor(() => driver.GraphText == "25090", "the empty summary");
            }
        }

        private static void Summarize(FormDriver driver)
        {
            // Clearing the status first keeps the previous summary from satisfying the next wait.
            driver.Get<ToolStripStatusLabel>("statusLabel").Text = "";
            // The nested type is non-public, but its field Owner and method CalculateSizes are
            // found with the default binding flags, which search public members only.
            Type type = typeof(PNGmicroForm).GetNestedType("SizeStatistics", System.Reflection.BindingFlags.NonPublic);
            object statistics = Activator.CreateInstance(type);
            type.GetField("Owner").SetValue(statistics, driver.Form);
            type.GetMethod("CalculateSizes").Invoke(statistics, null);
        }

        /// <summary>Inserts an iCCP chunk (an empty profile) after the IHDR chunk.</summary>
        private static string WithColourProfile(string path)
        {
            // The first 33 bytes are the signature (8) and the IHDR chunk (4 length, 4 type, 13
            // data, 4 CRC), so the new chunk goes right after them.
            byte[] png = File.ReadAllBytes(path);
            // The chunk type iCCP is followed by the profile name icc, its terminating zero, a
            // compression-method byte of zero and eight fixed bytes: 17 bytes in all.
            byte[] body = Encoding.ASCII.GetBytes("iCCPicc\0\0").Concat(new byte[] { 0x78, 0x9C, 0x03, 0x00, 0x00, 0x00, 0x00, 0x01 }).ToArray();
            // The length field counts the data only, without the 4 type bytes, so it holds 13. The
            // CRC covers type and data, as PNG requires.
            var chunk = BigEndian(body.Length - 4).Concat(body).Concat(BigEndian((int)Crc32(body)));
            File.WriteAllBytes(path, png.Take(33).Concat(chunk).Concat(png.Skip(33)).ToArray());
            return path;
        }

        private static byte[] BigEndian(int value)
        {
            // Puts the most significant byte first, as PNG stores lengths and CRCs: 13 gives 00 00
            // 00 0D.
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Computes the bitwise CRC-32 that PNG uses, with the reflected polynomial 0xEDB88320, a
        /// start value of all ones and a final complement. It works without a lookup table, so it
        /// takes eight shifts per byte.
        /// </summary>
        private static uint Crc32(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            return ~crc;
        }
    }
}

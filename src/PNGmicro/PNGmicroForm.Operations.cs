/*
 * Compresses listed PNG files one job at a time and reports each result in the file grid. It also
 * builds output paths, fills grid rows from chosen files and folders, saves window state, and
 * drives the sliding preview panel and its row navigation. ProcessFile strips metadata from a temp
 * copy, then runs a lossy conversion followed by a lossless pass, or only the lossless pass. It
 * picks the output file from the returned status. Row and status updates go through
 * VXNAsync.Invoker with small holder objects that carry the form and the row or text. State shared
 * across calls includes stopRequested, the listedFiles set and the converter, save and rename
 * settings held on the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ComponentFactory.Krypton.Toolkit;

using VXNFramework.Utilities;
using VXNFramework.Apps;
using VXNFramework.Async;
using VXNFramework.Graphic;
using VXNFramework.Logging;
using System.ComponentModel.Design;
namespace PNGmicro
{
    public partial class PNGmicroForm : KryptonForm
    {

        /// <summary>
        /// Rows are marked done without touching the file while stopRequested is set, and marked as
        /// errors when the file is missing.
        /// </summary>
        private void ProcessFile(FileJob job)
        {
            // The context carries the form and the row index, so the row-state callbacks passed to
            // VXNAsync.Invoker know which grid row to update.
            RowContext rowContext = new RowContext();
            rowContext.Owner = this;
            rowContext.RowIndex = job.Index;
            string filepath = job.SourcePath;

            // The stop check runs before any file work, so a stopped job never creates temp files
            // or reads the source.
            if (stopRequested)
            {
                VXNAsync.Invoker(this, rowContext.MarkDone);
                return;
            }

            if (!File.Exists(filepath))
            {
                VXNAsync.Invoker(this, rowContext.MarkError);
                return;
            }

            // These only compute two random names in the application temp directory. The finally
            // block deletes both whether the job succeeds, fails or throws.
            string workFile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());
            string strippedFile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());
            try
            {
                try
                {
                    // The byte counts collected here reach the grid through WriteSizes, which runs
                    // only after the switch below completes without an exception.
                    FileSizeState sizes = new FileSizeState();
                    sizes.Context = rowContext;
                    sizes.NewSize = 0;
                    sizes.OriginalSize = new FileInfo(filepath).Length;

                    // Metadata is stripped on the copy, never on the original. strippedFile is then
                    // snapshotted before any converter runs, because EQUAL writes strippedFile back
                    // out while SUCCSESS writes workFile.
                    File.Copy(filepath, workFile, true);
                    VXNAntelopeService.RemoveExifOrCCIWithExifTools(workFile, false, removeColorProfile, false);
                    File.Copy(workFile, strippedFile, true);

                    AntelopeResult result;
                    // In lossy mode the lossless pass runs only when the conversion returns
                    // SUCCSESS, and it works on the converted workFile. Any other conversion
                    // status goes straight to the switch. Both passes receive the original byte
                    // count.
                    if (lossyMode)
                    {
                        VXNAsync.Invoker(this, rowContext.ShowLossyStep);

                        result = VXNAntelopeService.ConvertPNG(workFile,
                                                              converterOptions.Speed(),
                                                              converterOptions.MinimumQuality(),
                                                              converterOptions.MaximumQuality(),
                                                              true,
                                                              sizes.OriginalSize);

                        if (result.Status == ProcessStatus.SUCCSESS)
                        {
                            VXNAsync.Invoker(this, rowContext.ShowLosslessStep);

                            result = VXNAntelopeService.OptimizePNG(workFile, optimizationLevel,
                                                                    interlaced,
                                                                    true,
                                                                    sizes.OriginalSize);
                        }
                    }
                    else
                    {
                        VXNAsync.Invoker(this, rowContext.ShowLosslessOnlyStep);

                        result = VXNAntelopeService.OptimizePNG(workFile, optimizationLevel,
                                                                interlaced,
                                                                true,
                                                                sizes.OriginalSize);
                    }

                    // Only SUCCSESS and EQUAL write job.OutputPath. For any other status the
                    // destination is left untouched and the row shows an error style.
                    switch (result.Status)
                    {
                        case ProcessStatus.SUCCSESS:
                            sizes.NewSize = result.AfterFileSize;

                            fileGrid[resultColumnIndex, rowContext.RowIndex].Style = successCellStyle;

                            // When overwriting is on, OutputPath is the source path itself, so
                            // this replaces the original file.
                            File.Copy(workFile, job.OutputPath, true);

                            // The float cast keeps the division from being integer division. For
                            // example, 1000 bytes reduced to 640 gives (1 − 0.64) × 100 = 36,
                            // shown as "36.00％". A zero-byte source gives a non-finite float here
                            // rather than an exception.
                            float percentSaved = (1f - (float)sizes.NewSize / sizes.OriginalSize) * 100f;

                            fileGrid[resultColumnIndex, rowContext.RowIndex].Value = String.Concat(percentSaved.ToString("F2"), "％");
                            break;

                        case ProcessStatus.EQUAL:
                            // The metadata-stripped copy is written out even though the converters
                            // found no saving, and the size is reported as unchanged.
                            sizes.NewSize = sizes.OriginalSize;
                            File.Copy(strippedFile, job.OutputPath, true);

                            fileGrid[resultColumnIndex, rowContext.RowIndex].Style = unchangedCellStyle;
                            fileGrid[resultColumnIndex, rowContext.RowIndex].Value = Properties.Message.PNGmicroMessage303;
                            break;

                        default:
                            // The size is reported as unchanged because no output was produced.
                            sizes.NewSize = sizes.OriginalSize;

                            fileGrid[resultColumnIndex, rowContext.RowIndex].Value = Properties.Message.PNGmicroMessage304;
                            fileGrid[resultColumnIndex, rowContext.RowIndex].Style = errorCellStyle;
                            break;
                    }

                    VXNAsync.Invoker(this, sizes.WriteSizes);
                }
                catch (Exception)
                {
                    // Any exception from the copies, the converters or the grid updates lands
                    // here. The row is marked as a warning and WriteSizes is skipped.
                    VXNAsync.Invoker(this, rowContext.MarkWarning);
                }
            }
            finally
            {
                VXNFileUtil.Delete(workFile);
                VXNFileUtil.Delete(strippedFile);
            }
        }

        /// <summary>
        /// Where a job's result goes: the source itself when overwriting, else the folder chosen
        /// by the save type, with the rename text before or after the file name when renaming.
        /// </summary>
        private string OutputPathFor(string source)
        {
            // Overwriting returns the source as is, so the folder and rename settings are ignored.
            if (overwriteFiles)
            {
                return source;
            }

            string folder;
            // Any save type other than Desktop or Choose writes next to the source.
            switch (saveType)
            {
                case Config.SaveToType.Desktop:
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    break;
                case Config.SaveToType.Choose:
                    folder = chosenFolder;
                    break;
                default:
                    folder = Path.GetDirectoryName(source);
                    break;
            }

            // For example, source "C:\img\a.png" with rename text "_min" becomes "a_min.png" as a
            // suffix or "_mina.png" as a prefix, placed in the chosen folder. The source's
            // extension is kept as it was typed.
            string name = Path.GetFileNameWithoutExtension(source);
            if (isRenaming)
            {
                name = renameModelType == Config.RenameModelType.Prefix ? renameText + name : name + renameText;
            }
            return Path.Combine(folder, name + Path.GetExtension(source));
        }

        private void ReportStatus(string text)
        {
            // Wrapping the text in a setter object lets the update reach the form through
            // VXNAsync.Invoker with no arguments.
            StatusTextSetter setter = new StatusTextSetter();
            setter.Owner = this;
            setter.StatusText = text;
            VXNAsync.Invoker(this, setter.SetStatusText);
        }

        private void ShowMessage(string text)
        {
            // Same pattern as ReportStatus, but the text goes to the message area through SetText.
            MessageSetter message = new MessageSetter();
            message.Owner = this;
            message.Text = text;
            VXNAsync.Invoker(this, message.SetText);
        }

        private void AddPaths(string[] paths)
        {
            FileListProcessor processor = new FileListProcessor();
            processor.Owner = this;

            // Removing before adding keeps at most one subscription across repeated adds. Removing
            // a handler that is not attached does nothing.
            fileTable.RowChanged -= new DataRowChangeEventHandler(OnFileTableRowChanged);
            dropPanel.Visible = false;

            processor.Files = paths;

            // Row change events reach OnFileTableRowChanged only while ShowThumbNail is on.
            if (Config.Instance.ShowThumbNail)
            {
                fileTable.RowChanged += new DataRowChangeEventHandler(OnFileTableRowChanged);
            }

            // The file list is processed through AsyncExecuter, so AddPaths returns before any
            // rows are added.
            VXNAsync.AsyncExecuter(processor.ProcessFiles);
        }

        /// <summary>
        /// A folder is walked depth-first, subfolders before its own files. Each path eventually
        /// reaches the File.Exists branch. Paths that are neither a folder nor a file are ignored.
        /// </summary>
        private void CollectImageFiles(string selectPath, ref List<object[]> rows)
        {
            if (Directory.Exists(selectPath))
            {
                foreach (string folder in Directory.GetDirectories(selectPath))
                {
                    CollectImageFiles(folder, ref rows);
                }

                foreach (string file in Directory.GetFiles(selectPath))
                {
                    CollectImageFiles(file, ref rows);
                }
                return;
            }

            if (File.Exists(selectPath))
            {
                // Upper-casing makes the check case-insensitive, so ".png" and ".Png" both
                // qualify. Other image types are skipped.
                string extension = Path.GetExtension(selectPath).ToUpper();
                if (".PNG".Equals(extension))
                {

                    // listedFiles persists across calls, so a path already listed is never added
                    // again, even from a later add.
                    if (listedFiles.Contains(selectPath))
                    {
                        return;
                    }

                    // The row has nine cells: checked flag, placeholder thumbnail, file name, "--"
                    // until a result is known, size in bytes, three result cells left empty, and
                    // full path.
                    var objects = new object[9];
                    objects[checkColumnIndex] = true;
                    objects[thumbnailColumnIndex] = this.defaultImage;
                    objects[nameColumnIndex] = Path.GetFileName(selectPath);
                    objects[statusColumnIndex] = "--";
                    // The size is read once at listing time. A later change to the file is not
                    // reflected in this cell.
                    objects[originalSizeColumnIndex] = new FileInfo(selectPath).Length;
                    objects[pathColumnIndex] = selectPath;
                    rows.Add(objects);

                    // The path is recorded only after its row is queued, so a file met twice in
                    // one walk yields one row.
                    this.listedFiles.Add(selectPath);
                }
            }
        }

        private void SaveWindowState(object sender, FormClosedEventArgs e)
        {
            // Position and size are taken from the closing form and written into the shared config
            // before it is saved.
            Config.Instance.WindowsPositionX = this.Left;
            Config.Instance.WindowsPositionY = this.Top;
            Config.Instance.WindowsSizeWidth = this.Width;
            Config.Instance.WindowsSizeHeight = this.Height;
            SaveConfig();
        }

        private void SaveConfig()
        {
            // Saves the whole Config.Instance, not only the window fields, so every setting
            // changed in the session is persisted here.
            VXNConfigManagerLegacy.SaveBIN(Config.Instance);
        }

        /// <summary>
        /// Index 0 slides the preview out, as the viewer bar click does. Any other value slides it
        /// in, as a row double-click does with 1. The callback may be null.
        /// </summary>
        private void SlidePreviewPanel(int index, Action invoker)
        {
            CallbackContext context = new CallbackContext();
            context.Callback = invoker;
            context.Owner = this;

            // Index 0 lays the container over the grid at the origin. The Distance passed on is one
            // more than the grid width.
            if (index == 0)
            {
                SlideOutAnimation layout = new SlideOutAnimation();
                layout.Context = context;
                layout.Distance = contentPanel.Width + 1;

                // Layout is suspended while anchor, location and size change together, so the
                // panel is not laid out in between.
                this.SuspendLayout();
                previewPanel.Anchor = AnchorStyles.None;
                previewPanel.Location = new Point(0, 0);
                previewPanel.Size = contentPanel.Size;
                this.ResumeLayout();

                VXNAsync.AsyncExecuter(layout.Run);
            }
            else
            {
                SlideInAnimation positions = new SlideInAnimation();
                positions.Host = context;
                positions.BaseOffset = contentPanel.Width;

                // The panel starts one grid width to the left, off-screen, and is shown on top
                // before the slide-in animation moves it by BaseOffset.
                previewPanel.Location = new Point(-positions.BaseOffset, 0);
                previewPanel.Size = contentPanel.Size;
                previewPanel.Visible = true;
                previewPanel.BringToFront();

                VXNAsync.AsyncExecuter(positions.Run);
            }
        }

        /// <summary>
        /// Errors such as a bad row index are logged instead of thrown, so navigation handlers
        /// calling this never fail.
        /// </summary>
        private void ShowPreview(int index)
        {
            try
            {
                ImageFileLoader loader = new ImageFileLoader();
                loader.Form = this;
                // The path comes from the cell at pathColumnIndex. A missing file is skipped
                // silently.
                loader.FilePath = (string)this.fileGrid.Rows[index].Cells[pathColumnIndex].Value;

                if (!File.Exists(loader.FilePath))
                {
                    return;
                }

                // Loading runs through AsyncExecuter, so the viewer updates after this method
                // returns.
                VXNAsync.AsyncExecuter(loader.BeginLoad);
            }
            catch (Exception ex)
            {
                VXNLog.Error(ex);
            }
        }

        /// <summary>
        /// 前の行の画像を表示する時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMoveUpClick(object sender, EventArgs e)
        {
            // This assumes a row is selected. With no selection, SelectedRows[0] throws.
            int index = this.fileGrid.SelectedRows[0].Index;      //選択行を取得

            int previousIndex = index - 1;

            // At row 0 the previous index is −1, so nothing moves and only the buttons are
            // refreshed.
            if (previousIndex >= 0 && this.fileGrid.Rows.Count > 0)
            {
                this.fileGrid.Rows[previousIndex].Selected = true;
                ShowPreview(previousIndex);
            }

            #region "ボタンの調整"
            this.moveDownButton.ToggleSecondaryImage = this.fileGrid.Rows.Count <= index;
            // The up button is disabled once the row now shown is the first. For example, from
            // index 1 the new row is 0, so 0 − 1 < 0 disables it. Because index was a valid row,
            // the down button is always enabled after moving up.
            this.moveUpButton.ToggleSecondaryImage = this.fileGrid.Rows.Count <= 0 || previousIndex - 1 < 0;

            this.moveDownButton.EnabledButton = this.moveDownButton.ToggleSecondaryImage == false;
            this.moveUpButton.EnabledButton = this.moveUpButton.ToggleSecondaryImage == false;
            #endregion
        }

        private void OnMoveDownClick(object sender, EventArgs e)
        {

            int index = this.fileGrid.SelectedRows[0].Index;//選択行を取得

            int nextIndex = index + 1;

            // For example, with 5 rows and index 3, row 4 is selected, and 5 ≤ 4 + 1 then disables
            // the down button.
            if (this.fileGrid.Rows.Count > nextIndex)
            {
                this.fileGrid.Rows[nextIndex].Selected = true;
                ShowPreview(nextIndex);
            }

            #region "ボタンの調整"
            this.moveDownButton.ToggleSecondaryImage = this.fileGrid.Rows.Count <= nextIndex + 1;
            // index comes from a selected row and is never negative, so the up button is enabled
            // after any downward move.
            this.moveUpButton.ToggleSecondaryImage = this.fileGrid.Rows.Count <= 0 || index < 0;

            this.moveDownButton.EnabledButton = this.moveDownButton.ToggleSecondaryImage == false;
            this.moveUpButton.EnabledButton = this.moveUpButton.ToggleSecondaryImage == false;
            #endregion
        }

        /// <summary>
        /// A double-click on a row opens the preview of its file.
        /// </summary>
        private void OnFileGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has index -1.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The row is selected first so the later up and down moves start from the
            // double-clicked row.
            this.fileGrid.Rows[e.RowIndex].Selected = true;
            SlidePreviewPanel(1, null);
            ShowPreview(e.RowIndex);

            // The first row disables up and the last row disables down. The other buttons stay
            // enabled.
            this.moveUpButton.ToggleSecondaryImage = e.RowIndex <= 0;
            this.moveDownButton.ToggleSecondaryImage = this.fileGrid.Rows.Count <= e.RowIndex + 1;
            this.moveUpButton.EnabledButton = this.moveUpButton.ToggleSecondaryImage == false;
            this.moveDownButton.EnabledButton = this.moveDownButton.ToggleSecondaryImage == false;
        }

        /// <summary>
        /// A click on the viewer's bar closes the preview.
        /// </summary>
        private void OnViewerBarClick(object sender, EventArgs e)
        {
            // Sliding out with index 0 hides the panel. The grid underneath was left in place
            // while the preview was shown.
            SlidePreviewPanel(0, null);
        }

        private void OnZoomInClick(object sender, EventArgs e)
        {
            // Zoom state lives in imageViewer, so it carries over when moving to another row.
            imageViewer.ZoomIn();
        }

        private void OnZoomOutClick(object sender, EventArgs e)
        {
            imageViewer.ZoomOut();
        }

        private void OnViewerBarMouseMove(object sender, MouseEventArgs e)
        {
            // The viewer bar and the message label both forward to the same drag handler, so
            // either one can drag the window.
            OnMouseDragMove(sender, e);
        }

        private void OnMessageLabelMouseMove(object sender, MouseEventArgs e)
        {
            OnMouseDragMove(sender, e);
        }

        private void OnAddFilesClicked(object sender, EventArgs e)
        {
            // Cancelling the dialog adds nothing. The selected names go through the same AddPaths
            // path as other adds, so duplicates are filtered.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                AddPaths(openFileDialog.FileNames);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Nested helper classes of the form that run an optimization batch, report per-row progress and
 * summarize size savings in the pie graph. RunBatch copies the current Config.Instance settings
 * into Owner fields and walks the grid. It queues each checked row as a FileJob, labels every
 * row's result cell, then builds a VXNParallelProcessor over that queue, subscribes the Owner
 * handlers and starts it. Most other classes pair Owner with one target value, such as a row
 * index, text or event args, and expose a parameterless method, so the work can be passed as a
 * callback through VXNAsync.Invoker or pie graph fades. SizeStatistics totals the size columns
 * after a run, and FileListProcessor collects dropped paths into rows before filling the table in
 * one pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PNGmicro.Properties;
using System.Drawing;
using VXNFramework.Async;
using VXNFramework.Threads;
using VXNFramework.Utilities;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.WindowsAPICodePack.Taskbar;
using App;
using Message = PNGmicro.Properties.Message;

namespace PNGmicro
{
    public partial class PNGmicroForm : KryptonForm
    {
        private sealed partial class RowQueueWorker
        {
            public void RunBatch()
            {
                // Any exception not caught by the inner try ends the method without a message, and
                // the processor is then never started.
                try
                {
                    // totalCount counts every grid row, checked or not, and completedCount is
                    // reset to zero for the new batch.
                    Owner.totalCount = Owner.fileGrid.Rows.Count;
                    Owner.completedCount = 0;
                    Owner.ReportStatus(Message.PROCESS_COMPLETE_TEXT);
                    // The pie maximum is also the full row count, and the taskbar progress is
                    // seeded from the same pair of values.
                    Owner.pieGraph.Maximum = Owner.fileGrid.Rows.Count;
                    Owner.pieGraph.CurrentValue = 0;
                    Owner.SetTaskProgressValue(Owner.pieGraph.CurrentValue, Owner.pieGraph.Maximum);
                    Owner.pieGraph.PieForeColor = Owner.progressColor;
                    Owner.pieGraph.AlertColor = Owner.progressColor;
                    // Each batch takes a snapshot of the settings into Owner fields, so a
                    // Config.Instance change made during a run does not reach these fields until
                    // the next RunBatch.
                    Owner.removeColorProfile = Config.Instance.RemoveColorProfileForPNG;
                    Owner.lossyMode = Config.Instance.EnableLossyModeForPNG;
                    Owner.overwriteFiles = Config.Instance.OverwriteFiles;
                    Owner.interlaced = Config.Instance.Interlaced;
                    // converterOptions is built from the quality level by
                    // ConfigBuilder.BuildParameters, while the optimization factor is stored as
                    // read.
                    Owner.converterOptions = ConfigBuilder.BuildParameters(Config.Instance.PNGQLEVEL);
                    Owner.optimizationLevel = Config.Instance.PNGOFACTOR;
                    Owner.saveType = Config.Instance.SaveTo;
                    Owner.renameModelType = Config.Instance.RenameModel;
                    Owner.renameText = Config.Instance.RenameText;
                    Owner.isRenaming = Config.Instance.Rename;
                    try
                    {
                        // Grid layout stays suspended for the whole row loop, and the finally
                        // block resumes it even when the loop throws and returns early.
                        VXNAsync.Invoker(Owner, SuspendGridLayout);
                        foreach (DataGridViewRow row in Owner.fileGrid.Rows)
                        {
                            // A new RowUpdater is made per row because MarkQueued and MarkWaiting
                            // take no arguments, so each callback needs its own captured row.
                            RowUpdater updater = new RowUpdater();
                            updater.Row = row;
                            updater.Worker = this;
                            // The check cell is unboxed straight to bool, so a cell without a bool
                            // value throws and lands in the catch below, which ends the batch.
                            if ((bool)updater.Row.Cells[Owner.checkColumnIndex].Value)
                            {
                                String path = (String)updater.Row.Cells[Owner.pathColumnIndex].Value;
                                // The row Index travels with the job so later event handlers can
                                // find the row again, and the output path is fixed now through
                                // OutputPathFor.
                                PendingItems.Enqueue(new FileJob() { SourcePath = path, Index = updater.Row.Index, OutputPath = Owner.OutputPathFor(path) });
                                VXNAsync.Invoker(Owner, updater.MarkQueued);
                            }
                            else
                            {
                                VXNAsync.Invoker(Owner, updater.MarkWaiting);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error text is shown and the method returns, so nothing already in
                        // PendingItems is processed in this call.
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    finally
                    {
                        VXNAsync.Invoker(Owner, ResumeGridLayout);
                    }

                    // The processor is created only after the queue is fully built, and SetProcess
                    // hands it that queue.
                    Owner.parallelProcessor = new VXNParallelProcessor<FileJob>(Owner.ProcessFile);
                    Owner.parallelProcessor.SetProcess(PendingItems);
                    // The thread count comes from VXNCPUUtil.GetParallelThreads with the form's
                    // threadDivisor.
                    Owner.parallelProcessor.ThreadNumber = VXNCPUUtil.GetParallelThreads(Owner.threadDivisor);
                    // All three handlers are attached before Start, so no item's before or after
                    // events are missed.
                    Owner.parallelProcessor.AfterProcess += new EventHandler<VXNParallelProcessor<FileJob>.ProcessEventArg>(Owner.OnAfterProcess);
                    Owner.parallelProcessor.BeforeProcess += new EventHandler<VXNParallelProcessor<FileJob>.ProcessEventArg>(Owner.OnBeforeProcess);
                    Owner.parallelProcessor.ThreadCompleted += new EventHandler(Owner.OnThreadCompleted);
                    Owner.parallelProcessor.CallDuration = 5;
                    Owner.SetTaskProgressState(TaskbarProgressBarState.Normal);
                    Owner.parallelProcessor.Start();
                }
                catch (Exception)
                {

                }
            }

            /// <summary>
            /// Passed to VXNAsync.Invoker with Owner rather than called directly on the grid.
            /// </summary>
            private void SuspendGridLayout()
            {
                Owner.fileGrid.SuspendLayout();
            }

            private void ResumeGridLayout()
            {
                Owner.fileGrid.ResumeLayout();
            }

            /// <summary>
            /// Holds one row and its worker so the two marking methods can run as parameterless
            /// callbacks. Both set the result text and reset the style to defaultCellStyle,
            /// clearing any style left by an earlier run.
            /// </summary>
            internal sealed class RowUpdater
            {
                public RowQueueWorker Worker;
                public DataGridViewRow Row;

                public void MarkQueued()
                {
                    Row.Cells[Worker.Owner.resultColumnIndex].Value = ResourceLoader.LookupString(25120);
                    Row.Cells[Worker.Owner.resultColumnIndex].Style = Worker.Owner.defaultCellStyle;
                }

                public void MarkWaiting()
                {
                    Row.Cells[Worker.Owner.resultColumnIndex].Value = ResourceLoader.LookupString(25135);
                    Row.Cells[Worker.Owner.resultColumnIndex].Style = Worker.Owner.defaultCellStyle;
                }
            }
        }

        /// <summary>
        /// Sums original and optimized sizes over the grid and chooses between a no-result display
        /// and an animated summary. The totals add onto the current field values.
        /// </summary>
        private sealed class SizeStatistics
        {
            public long OriginalBytes;
            public long OptimizedBytes;
            public PNGmicroForm Owner;

            public void CalculateSizes()
            {
                PieAnimationState state = new PieAnimationState();
                state.Parent = this;
                foreach (DataGridViewRow row in Owner.fileGrid.Rows)
                {
                    Object optimizedSize = row.Cells[Owner.optimizedSizeColumnIndex].Value;
                    // Rows whose optimized size is DBNull are skipped entirely, so only rows that
                    // have both sizes count toward either total; the original cell must hold a
                    // boxed long.
                    if (optimizedSize is DBNull)
                        continue;
                    OriginalBytes += (long)row.Cells[Owner.originalSizeColumnIndex].Value;
                    OptimizedBytes += (long)optimizedSize;
                }
                // A zero original total takes the no-result path, which also keeps the percentage
                // below from dividing by zero.
                if (OriginalBytes == 0)
                {
                    // Fadeout runs ShowNoResult as its callback, so the red display follows the
                    // fade.
                    Owner.pieGraph.Fadeout(EmbeddedData.GetInt32(17), ShowNoResult);
                    return;
                }
                // SavedSize is negative when the optimized total is larger than the original, and
                // PercentSaved is then negative too.
                state.SavedSize = OriginalBytes - OptimizedBytes;
                // With 1000 original and 800 optimized bytes, SavedSize is 200 and 200 / 1000 gives
                // 0.2 before scaling by EmbeddedData.GetDouble(0). SavedSize is a double, so the
                // division keeps its fraction.
                state.PercentSaved = state.SavedSize / OriginalBytes * EmbeddedData.GetDouble(0);
                state.UnitText = ResourceLoader.LookupString(25142);
                // The lower bound is exclusive and the upper bound inclusive. Between them SavedSize
                // is divided once, and above the upper bound it is divided twice by the same
                // divisor, each case with its own label prefix. At or below the lower bound it
                // stays unscaled.
                if (state.SavedSize > EmbeddedData.GetDouble(2) && state.SavedSize <= EmbeddedData.GetDouble(3))
                {
                    state.SavedSize = state.SavedSize / EmbeddedData.GetDouble(4);
                    state.UnitText = ResourceLoader.LookupString(25140) + state.UnitText;
                }
                else if (state.SavedSize > EmbeddedData.GetDouble(3))
                {
                    state.SavedSize = state.SavedSize / EmbeddedData.GetDouble(4) / EmbeddedData.GetDouble(4);
                    state.UnitText = ResourceLoader.LookupString(25088) + state.UnitText;
                }
                // The fade's callback is AnimatePie on the state built here, so the computed
                // values reach the summary without extra parameters.
                Owner.pieGraph.Fadeout(EmbeddedData.GetInt32(17), state.AnimatePie);
            }

            private void ShowNoResult()
            {
                // Maximum and the animation target are the same value, so the pie fills completely
                // in red.
                Owner.pieGraph.Maximum = EmbeddedData.GetInt32(38);
                Owner.pieGraph.PieForeColor = Color.Red;
                Owner.pieGraph.AlertColor = Color.Red;
                Owner.pieGraph.AnimatePie(EmbeddedData.GetInt32(38), null);
                Owner.ReportStatus("");
                Owner.ShowMessage(ResourceLoader.LookupString(25090));
            }

            /// <summary>
            /// Carries the values computed in CalculateSizes to the animation and summary
            /// callbacks, with Parent giving access to the raw byte totals.
            /// </summary>
            internal sealed class PieAnimationState
            {
                public SizeStatistics Parent;
                public double SavedSize;
                public double PercentSaved;
                public string UnitText;

                public void AnimatePie()
                {
                    // The totals are narrowed to int, both divided by the same scale so that
                    // a total above int.MaxValue still fits; below it the scale is 1.
                    long scale = Math.Max(Parent.OriginalBytes, Parent.OptimizedBytes) / int.MaxValue + 1;
                    // With 3,000,000,000 original and 2,000,000,000 optimized bytes, the larger
                    // divided by int.MaxValue is 1, scale is 2, Maximum is 1,500,000,000 and the
                    // target is 1,000,000,000.
                    Parent.Owner.pieGraph.Maximum = (int)(Parent.OriginalBytes / scale);
                    Parent.Owner.pieGraph.PieForeColor = Parent.Owner.resultColor;
                    Parent.Owner.pieGraph.AlertColor = Parent.Owner.resultColor;
                    // The pie animates to the optimized share of the original total.
                    Parent.Owner.pieGraph.AnimatePie((int)(Parent.OptimizedBytes / scale), null);
                    // The summary text is issued through VXNAsync.Invoker right after the
                    // animation begins.
                    VXNAsync.Invoker(Parent.Owner, ShowSummary);
                }

                public void ShowSummary()
                {
                    // SavedSize is formatted with a format string looked up from resources, and
                    // the same looked-up string separates each part of the status text.
                    Parent.Owner.ReportStatus(Parent.Owner.savedSizeText + ResourceLoader.LookupString(25105) + SavedSize.ToString(ResourceLoader.LookupString(25107)) + ResourceLoader.LookupString(25105) + UnitText);
                    Parent.Owner.ShowMessage(Parent.Owner.savedPercentText + ResourceLoader.LookupString(25105) + PercentSaved.ToString(ResourceLoader.LookupString(25582)) + ResourceLoader.LookupString(25621));
                }
            }
        }

        /// <summary>
        /// Marks one row as processing. The cell is found through EventArgs.item.Index, while
        /// scrolling uses RowIndex, and the two values are set separately.
        /// </summary>
        private sealed class RowStatusUpdater
        {
            public int RowIndex;
            public PNGmicroForm Owner;
            public VXNParallelProcessor<FileJob>.ProcessEventArg EventArgs;

            public void UpdateRowStatus()
            {
                Owner.fileGrid[Owner.resultColumnIndex, EventArgs.item.Index].Value = Message.PROCESS_PROCESSING_TEXT;
                Owner.fileGrid[Owner.resultColumnIndex, EventArgs.item.Index].Style = Owner.processingCellStyle;
                // A RowIndex of zero or less leaves the scroll position unchanged.
                if (RowIndex > 0)
                {
                    Owner.fileGrid.FirstDisplayedScrollingRowIndex = RowIndex;
                }
            }
        }

        /// <summary>
        /// Rewrites the result cell of one row. MarkDone, MarkError and MarkWarning also set a
        /// style, but the three step methods change only the text, so the cell keeps whatever style
        /// it had before.
        /// </summary>
        private sealed class RowContext
        {
            public int RowIndex;
            public PNGmicroForm Owner;

            public void MarkDone()
            {
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Value = Message.PROCESS_SUCCESS_TEXT;
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Style = Owner.unchangedCellStyle;
            }

            public void MarkError()
            {
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Value = Message.PROCESS_FAILURE_TEXT;
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Style = Owner.errorCellStyle;
            }

            public void ShowLossyStep()
            {
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Value = Message.PROCESS_COMPLETE_TEXT + Message.PROCESS_SKIPED_TEXT_CONTINUING_REASON;
            }

            public void ShowLosslessStep()
            {
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Value = Message.PROCESS_COMPLETE_TEXT + Message.PROCESS_SKIPED_TEXT_STOP_REASON;
            }

            public void ShowLosslessOnlyStep()
            {
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Value = Message.PROCESS_COMPLETE_TEXT;
            }

            public void MarkWarning()
            {
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Value = Message.PROCESS_WARNING_TEXT;
                Owner.fileGrid[Owner.resultColumnIndex, RowIndex].Style = Owner.errorCellStyle;
            }
        }

        /// <summary>
        /// Writes one row's size columns in a single callback.
        /// </summary>
        private sealed class FileSizeState
        {
            public RowContext Context;
            public long OriginalSize;
            public long NewSize;

            public void WriteSizes()
            {
                // The original size stays in originalSizeColumnIndex and the new size goes to optimizedSizeColumnIndex,
                // where SizeStatistics reads them.
                Context.Owner.fileGrid[Context.Owner.originalSizeColumnIndex, Context.RowIndex].Value = OriginalSize;
                Context.Owner.fileGrid[Context.Owner.optimizedSizeColumnIndex, Context.RowIndex].Value = NewSize;
                // The difference is new minus original, so 1000 bytes shrinking to 800 stores
                // -200, and a file that grew gets a positive value.
                Context.Owner.fileGrid[Context.Owner.sizeDifferenceColumnIndex, Context.RowIndex].Value = (NewSize - OriginalSize);
            }
        }

        /// <summary>
        /// Wraps a single statusLabel assignment so it can be passed as a parameterless callback.
        /// </summary>
        private sealed class StatusTextSetter
        {
            public PNGmicroForm Owner;
            public string StatusText;

            public void SetStatusText()
            {
                Owner.statusLabel.Text = StatusText;
            }
        }

        /// <summary>
        /// Same pattern as StatusTextSetter, for messageLabel.
        /// </summary>
        private sealed class MessageSetter
        {
            public PNGmicroForm Owner;
            public string Text;

            public void SetText()
            {
                Owner.messageLabel.Text = Text;
            }
        }

        /// <summary>
        /// Expands the given paths into grid rows. All rows are collected first and then added in
        /// one PopulateGrid call, with the loading animation running in between.
        /// </summary>
        private sealed class FileListProcessor
        {
            public PNGmicroForm Owner;
            public string[] Files;

            public void ProcessFiles()
            {
                GridPopulator populator = new GridPopulator();
                populator.Parent = this;
                VXNAsync.Invoker(Owner, StartLoadingAnimation);
                populator.Rows = new List<object[]>();
                foreach (string filePath in Files)
                {
                    // Each path appends to the same list through ref, so entries from every path
                    // end up in populator.Rows.
                    Owner.CollectImageFiles(filePath, ref populator.Rows);
                }
                VXNAsync.Invoker(Owner, populator.PopulateGrid);
            }

            private void StartLoadingAnimation()
            {
                Owner.ShowMessage(Owner.loadingText);
                Owner.pieGraph.PieForeColor = Owner.progressColor;
                Owner.pieGraph.AlertColor = Owner.progressColor;
                Owner.pieGraph.LoadingAnimationStart();
            }

            internal sealed class GridPopulator
            {
                public FileListProcessor Parent;
                public List<object[]> Rows;

                /// <summary>
                /// Adds the collected rows to fileTable, sorts the grid by the name column
                /// ascending, then updates the buttons and message from the resulting row count.
                /// </summary>
                public void PopulateGrid()
                {
                    KryptonDataGridView grid = Parent.Owner.fileGrid;
                    grid.SuspendLayout();
                    foreach (object[] p in Rows)
                    {
                        Parent.Owner.fileTable.Rows.Add(p);
                    }
                    grid.Sort(grid.Columns[Parent.Owner.nameColumnIndex], ListSortDirection.Ascending);
                    grid.ResumeLayout();
                    // With any rows, start and clear are enabled and the message suffix differs
                    // for exactly one row. With none, the drop panel is shown again, and the
                    // loading animation is aborted in both cases.
                    if (grid.Rows.Count > 0)
                    {
                        Parent.Owner.startButton.EnabledButton = true;
                        Parent.Owner.clearButton.EnabledButton = true;
                        if (grid.Rows.Count == 1)
                        {
                            Parent.Owner.ShowMessage(grid.RowCount + ResourceLoader.LookupString(25589));
                        }
                        else
                        {
                            Parent.Owner.ShowMessage(grid.RowCount + ResourceLoader.LookupString(25587));
                        }
                    }
                    else
                    {
                        Parent.Owner.dropPanel.Visible = true;
                        Parent.Owner.ShowMessage(Parent.Owner.noFilesText);
                    }
                    Parent.Owner.pieGraph.LoadingAnimationAbort();
                }
            }
        }

        /// <summary>
        /// Pairs the form with a callback to run later.
        /// </summary>
        private sealed class CallbackContext
        {
            public PNGmicroForm Owner;
            public Action Callback;
        }

        private sealed partial class SlideOutAnimation
        {
            /// <summary>
            /// Context supplies the form and the callback, and Distance is stored alongside them
            /// for the slide.
            /// </summary>
            public CallbackContext Context;
            public int Distance;
        }

        private sealed partial class RowQueueWorker
        {
            public PNGmicroForm Owner;
            /// <summary>
            /// Filled by RunBatch and handed to the parallel processor through SetProcess.
            /// </summary>
            public Queue<FileJob> PendingItems = new Queue<FileJob>();
        }
    }
}

using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using VXNFramework.Apps;
using VXNFramework.Async;
using VXNFramework.Threads;
using VXNFramework.Graphic;
using VXNFramework.Logging;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.Viewer.ImageViewer;

using ComponentFactory.Krypton.Toolkit;
using Microsoft.WindowsAPICodePack.Taskbar;

using App;

namespace PNGmicro
{
    public partial class PNGmicroForm : KryptonForm
    {
        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
            IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Win32 message for a mouse button press in the non-client area of a window.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code meaning the press is on the caption (title bar).
        /// </summary>
        private const int HTCAPTION = 2;

        private MenuPanel menuPanel;

        /// <summary>
        /// volatile so that writes from one thread are seen by reads on others without taking a
        /// lock.
        /// </summary>
        private volatile bool stopRequested;

        private int threadDivisor = 2;
        private int checkColumnIndex;
        private int thumbnailColumnIndex = EmbeddedData.GetInt32(3);
        private int nameColumnIndex = 2;
        private int statusColumnIndex = EmbeddedData.GetInt32(0);
        private int originalSizeColumnIndex = EmbeddedData.GetInt32(15);
        private int optimizedSizeColumnIndex = 5;
        private int sizeDifferenceColumnIndex = 6;
        private int resultColumnIndex = 7;
        private int pathColumnIndex = EmbeddedData.GetInt32(9);

        private TaskbarManager taskbarManager = null;

        private Image defaultImage = PNGmicro.Properties.Resources.gp();
        private string titleText = PNGmicro.Properties.Message.fi();
        private string savedPercentText = PNGmicro.Properties.Message.fh();
        private string loadingText = PNGmicro.Properties.Message.un();
        private string noFilesText = PNGmicro.Properties.Message.fg();
        private string errorText = PNGmicro.Properties.Message.ff();
        private string emptyListText = PNGmicro.Properties.Message.fj();
        private string savedSizeText = PNGmicro.Properties.Message.fk();

        private Color progressColor = Color.FromArgb(EmbeddedData.GetInt32(2), 0, EmbeddedData.GetInt32(7));
        private Color resultColor = Color.FromArgb(EmbeddedData.GetInt32(19), EmbeddedData.GetInt32(20), EmbeddedData.GetInt32(21));

        private List<string> listedFiles = new List<string>();

        private DataGridViewCellStyle defaultCellStyle;
        private DataGridViewCellStyle processingCellStyle;
        private DataGridViewCellStyle unchangedCellStyle;
        private DataGridViewCellStyle errorCellStyle;
        private DataGridViewCellStyle successCellStyle;

        private int optimizationLevel;
        private string chosenFolder = "";

        private bool overwriteFiles;
        private bool removeColorProfile;
        private bool lossyMode;

        private int completedCount;
        private int totalCount;

        private bool interlaced;

        private ConfigBuilder.Parameters converterOptions = new ConfigBuilder.Parameters();

        private VXNParallelProcessor<FileJob> parallelProcessor;

        private object processLock = new object();

        private bool isSaving;

        private Config.SaveToType saveType;

        private bool isRenaming;

        private string renameText = "";

        private Config.RenameModelType renameModelType;

        private object uiLock = new object();

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel sizeStatusLabel;
        private ToolStripStatusLabel countStatusLabel;
        private ToolStripStatusLabel timeStatusLabel;
        private KryptonManager paletteManager;
        private KryptonPalette palette;
        private KryptonContextMenuItem menuItem;
        private KryptonContextMenuItems menuItems;
        private ColumnHeader nameHeader;
        private ColumnHeader pathHeader;
        private KryptonContextMenuItems contextMenuItems;
        private KryptonContextMenuItems toolMenuItems;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripStatusLabel progressStatusLabel;
        private KryptonPanel contentPanel;
        private DataTable fileTable;
        private DataColumn nameColumnData;
        private DataColumn originalSizeColumnData;
        private DataColumn optimizedSizeColumnData;
        private DataSet resultDataSet;
        private KryptonDataGridView fileGrid;
        private KryptonPanel toolPanel;
        private KryptonLabel infoLabel;
        private KryptonPanel dropPanel;
        private KryptonPanel mainPanel;
        private VXNSlideMenuPanel slideMenuPanel;
        private VXNImageButton menuButton;
        private DataColumn statusColumnData;
        private DataColumn sizeDifferenceColumnData;
        private DataColumn resultColumnData;
        private DataColumn pathColumnData;
        private VXBPieGraph pieGraph;
        private VXNImageButton startButton;
        private VXNImageButton clearButton;
        private Panel graphPanel;
        private KryptonLabel messageLabel;
        private ToolTip toolTip;
        private KryptonPanel previewPanel;
        private VXNImageViewer imageViewer;
        private KryptonPanel viewerBar;
        private VXNImageButton zoomInButton;
        private VXNImageButton zoomOutButton;
        private Panel viewerHost;
        private KryptonLabel viewerLabel;
        private DataColumn thumbnailColumnData;
        private DataGridViewImageColumn unusedImageColumn1;
        private DataGridViewImageColumn unusedImageColumn2;
        private DataGridViewImageColumn unusedImageColumn3;
        private DataColumn checkColumnData;
        private DataGridViewImageColumn unusedImageColumn4;
        private DataGridViewImageColumn unusedImageColumn5;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewImageColumn thumbnailImageColumn;
        private DataGridViewTextBoxColumn nameTextColumn;
        private DataGridViewTextBoxColumn statusTextColumn;
        private DataGridViewTextBoxColumn originalSizeTextColumn;
        private DataGridViewTextBoxColumn optimizedSizeTextColumn;
        private DataGridViewTextBoxColumn sizeDifferenceTextColumn;
        private DataGridViewTextBoxColumn resultTextColumn;
        private DataGridViewTextBoxColumn pathTextColumn;
        private VXNImageButton moveDownButton;
        private VXNImageButton moveUpButton;
        private VXNImageButton addButton;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Initialize application.
        /// </summary>
        public PNGmicroForm()
        {
            // InitializeComponent method.
            InitializeComponent();

            // Suppress log.
            VXNLog.SilentMode = true;

            // Batches the many size, location and visibility changes below into one layout pass at
            // ResumeLayout.
            SuspendLayout();

            // Grid cell styles.
            defaultCellStyle = new DataGridViewCellStyle();
            successCellStyle = new DataGridViewCellStyle();
            processingCellStyle = new DataGridViewCellStyle();
            unchangedCellStyle = new DataGridViewCellStyle();
            errorCellStyle = new DataGridViewCellStyle();
            successCellStyle.BackColor = Color.LightGray;
            successCellStyle.ForeColor = Color.Black;
            processingCellStyle.BackColor = Color.FromArgb(EmbeddedData.GetInt32(17), 43, EmbeddedData.GetInt32(23));
            processingCellStyle.ForeColor = Color.DodgerBlue;
            unchangedCellStyle.BackColor = Color.FromArgb(EmbeddedData.GetInt32(24), EmbeddedData.GetInt32(24), EmbeddedData.GetInt32(25));
            unchangedCellStyle.ForeColor = Color.FromArgb(EmbeddedData.GetInt32(26), EmbeddedData.GetInt32(26), EmbeddedData.GetInt32(27));
            errorCellStyle.BackColor = Color.DarkRed;
            errorCellStyle.ForeColor = Color.WhiteSmoke;

            // Controls shown on demand.
            startButton.Visible = false;
            clearButton.Visible = false;
            graphPanel.Visible = false;
            messageLabel.Visible = false;
            addButton.Visible = false;
            pieGraph.Size = new Size(EmbeddedData.GetInt32(8), EmbeddedData.GetInt32(8));
            pieGraph.Location = new Point(EmbeddedData.GetInt32(11), 0);
            startButton.Location = new Point(EmbeddedData.GetInt32(28), EmbeddedData.GetInt32(29));
            previewPanel.Visible = false;

            // Side menu initialize.
            slideMenuPanel.SetMainPanel(this.mainPanel);
            slideMenuPanel.Dock = DockStyle.Fill;

            pieGraph.InitialVisibled = false;
            FrameColor(Color.FromArgb(53, 53, EmbeddedData.GetInt32(28)));

            // Set image encoder mode.
            VXNAntelopeService.MOZJPEGMODE = true;

            // Scale components by the screen DPI.
            using (var g = this.CreateGraphics())
            {
                // DpiX is a float; the cast truncates any fractional part.
                var dpi = (int)g.DpiX;
                // dpiRate is derived only from the horizontal DPI and is applied to both the menu
                // item height and the label fonts.
                var dpiRate = (dpi + EmbeddedData.GetInt32(15)) / EmbeddedData.GetDouble(0);

                // Resize component.
                slideMenuPanel.ItemHeight = (int)(slideMenuPanel.ItemHeight * dpiRate);

                var baseFont = statusLabel.Font;
                // The font size is divided by dpiRate, so fonts shrink as the DPI grows, while the
                // menu item height above grows with it.
                var scaledFont = new Font(baseFont.Name, (float)(baseFont.Size * (EmbeddedData.GetDouble(1) / dpiRate)));
                statusLabel.Font = scaledFont;

                baseFont = messageLabel.StateCommon.ShortText.Font;
                scaledFont = new Font(baseFont.Name, (float)(baseFont.Size * (EmbeddedData.GetDouble(1) / dpiRate)));
                messageLabel.StateCommon.ShortText.Font = scaledFont;
                // viewerLabel gets the same Font instance as messageLabel, so both labels keep the
                // same size.
                viewerLabel.StateCommon.ShortText.Font = scaledFont;
            }

            ResumeLayout();

            // Set TaskbarProgress.
            try
            {
                // TaskbarManager.Instance throws PlatformNotSupportedException where taskbar
                // progress is not available; the field then stays null and both SetTaskProgress
                // methods do nothing.
                taskbarManager = TaskbarManager.Instance;
            }
            catch (PlatformNotSupportedException)
            {
            }
        }

        /// <summary>
        /// Dispatch the progress status to task bar.
        /// </summary>
        /// <param name="style">Task bar status.</param>
        public void SetTaskProgressState(TaskbarProgressBarState style)
        {
            // Null only when the taskbar is unsupported, so progress updates are silently dropped
            // there.
            if (taskbarManager == null)
            {
                return;
            }

            VXNAsync.Invoker(this, delegate
            {
                taskbarManager.SetProgressState(style);
            });
        }

        /// <summary>
        /// Dispatch the progress value to task bar.
        /// </summary>
        /// <param name="currentValue">Current value.</param>
        /// <param name="maximumValue">Maximum value.</param>
        public void SetTaskProgressValue(int currentValue, int maximumValue)
        {
            // Same guard as SetTaskProgressState; the values are not checked against each other
            // here.
            if (taskbarManager == null)
            {
                return;
            }

            VXNAsync.Invoker(this, delegate
            {
                taskbarManager.SetProgressValue(currentValue, maximumValue);
            });
        }

        /// <summary>
        /// Set the frame color of application in detail.
        /// </summary>
        /// <param name="color">Frame color of application.</param>
        public void FrameColor(Color color)
        {
            // Only Color.Empty is skipped; black or fully transparent colors are still applied.
            if (color.IsEmpty)
            {
                return;
            }

            SuspendLayout();

            // darkColor is a darker shade for pressed common buttons; lightColor is a lighter shade for inactive
            // borders, pressed caption buttons and tracking borders.
            var darkColor = ControlPaint.Dark(color);
            var lightColor = VXNColorUtil.Lighten(color, EmbeddedData.GetDouble(5));
            // borderColor does not depend on the color argument, so the active border and the grid
            // selection keep this color whatever frame color is passed.
            var borderColor = Color.FromArgb(EmbeddedData.GetInt32(2), 0, EmbeddedData.GetInt32(7));

            // Form border.
            palette.FormStyles.FormCommon.StateActive.Border.Color1 = borderColor;
            palette.FormStyles.FormCommon.StateActive.Border.Color2 = borderColor;
            palette.FormStyles.FormCommon.StateInactive.Border.Color1 = lightColor;
            palette.FormStyles.FormCommon.StateInactive.Border.Color2 = lightColor;

            // Caption buttons.
            palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = lightColor;
            palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = lightColor;
            palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = lightColor;
            palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = lightColor;

            // Tool menu grip and common buttons.
            palette.ToolMenuStatus.Grip.GripLight = lightColor;
            palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = lightColor;
            palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = lightColor;
            palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = darkColor;
            palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = darkColor;

            // Grid selection color.
            fileGrid.RowsDefaultCellStyle.SelectionBackColor = borderColor;
            fileGrid.RowsDefaultCellStyle.SelectionForeColor = Color.White;

            // ContextMenu's mouse back color.
            palette.ContextMenu.StateHighlight.ItemHighlight.Back.Color1 = color;
            palette.ContextMenu.StateHighlight.ItemHighlight.Back.Color2 = color;

            // Pressed button spec and input control.
            palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = color;
            palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color2 = color;
            palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color1 = color;
            palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color2 = color;

            ResumeLayout();
        }

        /// <summary>
        /// Confirm the profile.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                // Any exception from the default load falls through to the overload that takes a
                // path.
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN(typeof(Config));
            }
            catch (Exception)
            {
                // This call has no handler of its own, so a failure here reaches the caller of
                // LoadConfig.
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN("", typeof(Config));
            }
        }

        /// <summary>
        /// Apply the profile to the main window.
        /// </summary>
        /// <param name="sender">PNGmicroForm object.</param>
        /// <param name="e">Event arguments.</param>
        private void ApplyDisplaySettings(object sender, EventArgs e)
        {
            // Both buttons start disabled whenever the settings are applied.
            startButton.EnabledButton = false;
            clearButton.EnabledButton = false;
            LoadConfig();
            menuPanel = new MenuPanel();
            // The saved rectangle is restored only if it lies entirely within the primary screen;
            // see RestoreWindowBounds.
            RestoreWindowBounds(new Rectangle(
                Config.Instance.WindowsPositionX
                , Config.Instance.WindowsPositionY
                , Config.Instance.WindowsSizeWidth
                , Config.Instance.WindowsSizeHeight));

            if (Config.Instance.TransparencyEffect)
            {
                this.Opacity = EmbeddedData.GetDouble(6);
            }
            else
            {
                this.Opacity = EmbeddedData.GetDouble(1);
            }

            // Set thumbnail column.
            fileGrid.Columns[thumbnailColumnIndex].Visible = Config.Instance.ShowThumbNail;
        }

        /// <summary>
        /// Perform a target control based on the values ​​of each variable.
        /// </summary>
        /// <param name="bound">Window Boundaries.</param>
        private void RestoreWindowBounds(Rectangle bound)
        {
            // Positioning.
            var screen = Screen.PrimaryScreen.Bounds;
            // Rectangle.Contains needs full containment, so a window saved partly off the primary
            // screen, or on another monitor, falls back to the default size.
            if (!screen.Contains(bound))
            {
                Size = new Size(EmbeddedData.GetInt32(14), EmbeddedData.GetInt32(16));
                // Centers on the primary screen, whose bounds start at the origin; for a 1920x1080
                // screen and an 800x600 window the location is (560, 240).
                Location = new Point(
                    (screen.Width / 2) - (Size.Width / 2),
                    (screen.Height / 2) - (Size.Height / 2));
                return;
            }
            Size = new Size(bound.Width, bound.Height);
            Location = new Point(bound.X, bound.Y);
        }

        /// <summary>
        /// Start or stop the processing of the listed files.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnStartButtonClick(object sender, EventArgs e)
        {
            // With an empty list, clicks neither start nor stop processing.
            if (fileGrid.RowCount == 0)
            {
                return;
            }

            // Stop the running process.
            if (startButton.ToggleSecondaryImage)
            {
                stopRequested = true;
                // The processor is null until a run has created it.
                if (parallelProcessor != null)
                {
                    parallelProcessor.Abort();
                }
                return;
            }
            // Commits any pending cell edit, such as a toggled check box, so the grid value is
            // current before processing starts.
            fileGrid.EndEdit();

            // Collapse Menu.
            if (slideMenuPanel.IsMenuShown)
            {
                // With the menu open, processing starts only in the callback after the menu is
                // hidden; the return keeps it from being started twice.
                slideMenuPanel.HideMenu2(delegate
                {
                    StartBatch();
                });
                return;
            }
            StartBatch();
        }

        /// <summary>
        /// Start a batch: the start button turns to its stop image and the checked rows are
        /// queued off the UI thread.
        /// </summary>
        private void StartBatch()
        {
            // The Choose folder is asked for once, before any job is queued.
            if (Config.Instance.SaveTo == Config.SaveToType.Choose && !Config.Instance.OverwriteFiles)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    chosenFolder = dialog.SelectedPath;
                }
            }

            stopRequested = false;
            startButton.ToggleSecondaryImage = true;
            RowQueueWorker worker = new RowQueueWorker();
            worker.Owner = this;
            VXNAsync.AsyncExecuter(worker.RunBatch);
        }

        /// <summary>
        /// A job is about to run: its row shows it is being processed.
        /// </summary>
        private void OnBeforeProcess(object sender, VXNParallelProcessor<FileJob>.ProcessEventArg e)
        {
            RowStatusUpdater updater = new RowStatusUpdater();
            updater.Owner = this;
            updater.EventArgs = e;
            updater.RowIndex = e.item.Index;
            VXNAsync.Invoker(this, updater.UpdateRowStatus);
        }

        /// <summary>
        /// A job has finished: the ring and the taskbar move to the finished count out of the
        /// batch's row count.
        /// </summary>
        private void OnAfterProcess(object sender, VXNParallelProcessor<FileJob>.ProcessEventArg e)
        {
            int completed;
            lock (processLock)
            {
                completed = ++completedCount;
            }
            VXNAsync.Invoker(this, delegate
            {
                pieGraph.AnimatePie(completed, null);
            });
            SetTaskProgressValue(completed, totalCount);
        }

        /// <summary>
        /// The batch is over: the start button is back and the summary is shown.
        /// </summary>
        private void OnThreadCompleted(object sender, EventArgs e)
        {
            SetTaskProgressState(TaskbarProgressBarState.NoProgress);
            VXNAsync.Invoker(this, delegate
            {
                startButton.ToggleSecondaryImage = false;
                SizeStatistics statistics = new SizeStatistics();
                statistics.Owner = this;
                statistics.CalculateSizes();
            });
        }

        /// <summary>
        /// DragDrop event on the Form class.
        /// </summary>
        /// <param name="sender">PNGmicroform object</param>
        /// <param name="e">Event arguments</param>
        private void OnFileGridDragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is a string array of the dropped paths; other kinds of dropped data
            // are ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                AddPaths((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        /// <summary>
        /// Table insertion event delegate.
        /// </summary>
        /// <param name="sender">Table object.</param>
        /// <param name="e">Row change event arguments.</param>
        private void OnFileTableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Process the row when it is added.
            if (e.Action == DataRowAction.Add)
            {
                // The row work runs through AsyncExecuter so this handler returns without waiting
                // for it.
                VXNAsync.AsyncExecuter(delegate
                {
                    LoadThumbnail(e);
                });
            }
        }

        /// <summary>
        /// DragOver event.
        /// </summary>
        /// <param name="sender">An object that invokes an event.</param>
        /// <param name="e">An object that contains event information.</param>
        private void OnFileGridDragEnter(object sender, DragEventArgs e)
        {
            // Accept the dragged data as a copy.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Clear the list and reset the result view.
        /// </summary>
        /// <param name="sender">An object that invokes an event.</param>
        /// <param name="e">An object that contains event information.</param>
        private void ResetResultsView(object sender, EventArgs e)
        {
            // The table and the pending list are cleared together so no queued path refers to a
            // removed row.
            fileTable.Rows.Clear();
            listedFiles.Clear();
            stopRequested = true;
            startButton.EnabledButton = false;
            clearButton.EnabledButton = false;
            // The drop panel is shown again with an empty pie chart and the empty-list text.
            dropPanel.Visible = true;
            pieGraph.Reset();
            ShowMessage(emptyListText);
            ReportStatus(PNGmicro.Properties.Message.fp());
        }

        /// <summary>
        /// Move the window by dragging with the left button.
        /// </summary>
        /// <param name="sender">An object that invokes an event.</param>
        /// <param name="e">An object that contains event information.</param>
        private void OnMouseDragMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // The control that received the mouse press holds the mouse capture; releasing it
            // first lets the system take over the drag instead of the control continuing to
            // receive the mouse messages.
            ReleaseCapture();
            // Sending a non-client left-button-down with HTCAPTION makes Windows handle the press
            // as if it landed on the title bar, so the system itself moves the window until the
            // button is released.
            SendMessage(base.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }

        /// <summary>
        /// Drag and drop event on the file list.
        /// </summary>
        /// <param name="sender">An object that invokes an event.</param>
        /// <param name="e">An object that contains event information.</param>
        private void OnFileDropped(object sender, DragEventArgs e)
        {
            // Introducing the file to drag and drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                AddPaths((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        /// <summary>
        /// DragEnter event.
        /// </summary>
        /// <param name="sender">An object that invokes an event.</param>
        /// <param name="e">An object that contains event information.</param>
        private void OnDragEnter(object sender, DragEventArgs e)
        {
            // Accept the dragged data as a copy.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Show the controls that the constructor hid until the window is shown.
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            startButton.Visible = true;
            clearButton.Visible = true;
            addButton.Visible = true;
            graphPanel.Visible = true;
            messageLabel.Visible = true;
            ShowMessage(emptyListText);
            ReportStatus(PNGmicro.Properties.Message.fp());
        }

        /// <summary>
        /// Keep the preview the size of the content panel while it is shown.
        /// </summary>
        private void OnFormResize(object sender, EventArgs e)
        {
            if (previewPanel.Visible)
            {
                previewPanel.Size = contentPanel.Size;
            }
        }

        private void OnDropPanelDragDrop(object sender, DragEventArgs e)
        {
            OnFileDropped(sender, e);
        }

        private void OnDropPanelDragEnter(object sender, DragEventArgs e)
        {
            OnDragEnter(sender, e);
        }

        /// <summary>
        /// Put a thumbnail of the added row's file, fitting the row height, into its thumbnail
        /// cell.
        /// </summary>
        /// <param name="e">Row change event arguments of the added row.</param>
        private void LoadThumbnail(DataRowChangeEventArgs e)
        {
            string path = (string)e.Row[pathColumnIndex];
            int height = fileGrid.RowTemplate.Height;
            Image thumbnail;
            using (Image image = Image.FromFile(path))
            {
                float scale = Math.Min((float)height / image.Width, (float)height / image.Height);
                thumbnail = image.GetThumbnailImage(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)), null, IntPtr.Zero);
            }
            VXNAsync.Invoker(this, delegate
            {
                e.Row[thumbnailColumnIndex] = thumbnail;
            });
        }

        /// <summary>
        /// Hide the side menu when it is out.
        /// </summary>
        private void OnToolPanelClick(object sender, EventArgs e)
        {
            if (slideMenuPanel.IsMenuShown)
            {
                slideMenuPanel.HideMenu2();
            }
        }

        private void OnToolPanelMouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Side Menu Hide Show.
        /// </summary>
        /// <param name="sender">An object that invokes an event.</param>
        /// <param name="e">An object that contains event information.</param>
        private void ToggleMenu(object sender, EventArgs e)
        {
            // The menu is shown only when hidden; in every other case it is hidden.
            if (this.slideMenuPanel.VisibleMenu == false)
            {
                slideMenuPanel.ShowMenu2();
                return;
            }
            slideMenuPanel.HideMenu2();
        }
    }
}

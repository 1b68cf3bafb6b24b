using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using VXNFramework.Controls.FormBasis.Graph;

using App;

namespace PNGmicro
{
	public partial class PNGmicroForm : KryptonForm
	{
		/// <summary>
		/// Builds controls, palette and grid binding; layout stays suspended until all are
		/// attached.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PNGmicroForm));
			DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle originalSizeCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle optimizedSizeCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle sizeDifferenceCellStyle = new DataGridViewCellStyle();
			this.statusStrip = new StatusStrip();
			this.statusLabel = new ToolStripStatusLabel();
			this.timeStatusLabel = new ToolStripStatusLabel();
			this.countStatusLabel = new ToolStripStatusLabel();
			this.sizeStatusLabel = new ToolStripStatusLabel();
			this.progressStatusLabel = new ToolStripStatusLabel();
			this.palette = new KryptonPalette(this.components);
			this.paletteManager = new KryptonManager(this.components);
			this.menuItem = new KryptonContextMenuItem();
			this.menuItems = new KryptonContextMenuItems();
			this.nameHeader = new ColumnHeader();
			this.pathHeader = new ColumnHeader();
			this.contextMenuItems = new KryptonContextMenuItems();
			this.toolMenuItems = new KryptonContextMenuItems();
			this.fileMenuItem = new ToolStripMenuItem();
			this.contentPanel = new KryptonPanel();
			this.previewPanel = new KryptonPanel();
			this.imageViewer = new VXNFramework.Controls.FormBasis.Viewer.ImageViewer.VXNImageViewer();
			this.viewerBar = new KryptonPanel();
			this.moveDownButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.moveUpButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.viewerHost = new Panel();
			this.viewerLabel = new KryptonLabel();
			this.zoomOutButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.zoomInButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.slideMenuPanel = new VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuPanel();
			this.mainPanel = new KryptonPanel();
			this.dropPanel = new KryptonPanel();
			this.infoLabel = new KryptonLabel();
			this.fileGrid = new KryptonDataGridView();
			this.selectColumn = new DataGridViewCheckBoxColumn();
			this.thumbnailImageColumn = new DataGridViewImageColumn();
			this.nameTextColumn = new DataGridViewTextBoxColumn();
			this.statusTextColumn = new DataGridViewTextBoxColumn();
			this.originalSizeTextColumn = new DataGridViewTextBoxColumn();
			this.optimizedSizeTextColumn = new DataGridViewTextBoxColumn();
			this.sizeDifferenceTextColumn = new DataGridViewTextBoxColumn();
			this.resultTextColumn = new DataGridViewTextBoxColumn();
			this.pathTextColumn = new DataGridViewTextBoxColumn();
			this.resultDataSet = new DataSet();
			this.fileTable = new DataTable();
			this.checkColumnData = new DataColumn();
			this.thumbnailColumnData = new DataColumn();
			this.nameColumnData = new DataColumn();
			this.statusColumnData = new DataColumn();
			this.originalSizeColumnData = new DataColumn();
			this.optimizedSizeColumnData = new DataColumn();
			this.sizeDifferenceColumnData = new DataColumn();
			this.resultColumnData = new DataColumn();
			this.pathColumnData = new DataColumn();
			this.toolPanel = new KryptonPanel();
			this.addButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.graphPanel = new Panel();
			this.messageLabel = new KryptonLabel();
			this.clearButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.menuButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.startButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.pieGraph = new VXBPieGraph();
			this.toolTip = new ToolTip(this.components);
			this.unusedImageColumn1 = new DataGridViewImageColumn();
			this.unusedImageColumn2 = new DataGridViewImageColumn();
			this.unusedImageColumn3 = new DataGridViewImageColumn();
			this.unusedImageColumn4 = new DataGridViewImageColumn();
			this.unusedImageColumn5 = new DataGridViewImageColumn();
			this.openFileDialog = new OpenFileDialog();
			this.statusStrip.SuspendLayout();
			((ISupportInitialize)this.contentPanel).BeginInit();
			this.contentPanel.SuspendLayout();
			((ISupportInitialize)this.previewPanel).BeginInit();
			this.previewPanel.SuspendLayout();
			((ISupportInitialize)this.viewerBar).BeginInit();
			this.viewerBar.SuspendLayout();
			((ISupportInitialize)this.mainPanel).BeginInit();
			this.mainPanel.SuspendLayout();
			((ISupportInitialize)this.dropPanel).BeginInit();
			this.dropPanel.SuspendLayout();
			((ISupportInitialize)this.fileGrid).BeginInit();
			((ISupportInitialize)this.resultDataSet).BeginInit();
			((ISupportInitialize)this.fileTable).BeginInit();
			((ISupportInitialize)this.toolPanel).BeginInit();
			this.toolPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			resources.ApplyResources(this.statusStrip, ResourceLoader.LookupString(24655));
			this.statusStrip.GripMargin = new Padding(EmbeddedData.GetInt32(4));
			ToolStripItem[] statusItems = new ToolStripItem[EmbeddedData.GetInt32(6)];
			statusItems[EmbeddedData.GetInt32(4)] = this.statusLabel;
			statusItems[EmbeddedData.GetInt32(3)] = this.timeStatusLabel;
			statusItems[EmbeddedData.GetInt32(1)] = this.countStatusLabel;
			statusItems[EmbeddedData.GetInt32(0)] = this.sizeStatusLabel;
			statusItems[EmbeddedData.GetInt32(15)] = this.progressStatusLabel;
			this.statusStrip.Items.AddRange(statusItems);
			this.statusStrip.Name = ResourceLoader.LookupString(24655);
			this.statusStrip.RenderMode = (ToolStripRenderMode)EmbeddedData.GetInt32(0);
			this.statusStrip.SizingGrip = EmbeddedData.GetInt32(4) != 0;
			// 
			// statusLabel
			// 
			this.statusLabel.DisplayStyle = (ToolStripItemDisplayStyle)EmbeddedData.GetInt32(3);
			resources.ApplyResources(this.statusLabel, ResourceLoader.LookupString(24668));
			this.statusLabel.ForeColor = Color.Black;
			this.statusLabel.Margin = new Padding(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(6), EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(51));
			this.statusLabel.MergeIndex = EmbeddedData.GetInt32(4);
			this.statusLabel.Name = ResourceLoader.LookupString(24668);
			this.statusLabel.Spring = EmbeddedData.GetInt32(3) != 0;
			// 
			// timeStatusLabel
			// 
			this.timeStatusLabel.BorderStyle = (Border3DStyle)EmbeddedData.GetInt32(3);
			this.timeStatusLabel.Margin = new Padding(EmbeddedData.GetInt32(6), EmbeddedData.GetInt32(13), EmbeddedData.GetInt32(6), EmbeddedData.GetInt32(4));
			this.timeStatusLabel.Name = ResourceLoader.LookupString(24615);
			resources.ApplyResources(this.timeStatusLabel, ResourceLoader.LookupString(24615));
			// 
			// countStatusLabel
			// 
			this.countStatusLabel.BorderStyle = (Border3DStyle)EmbeddedData.GetInt32(9);
			this.countStatusLabel.Margin = new Padding(EmbeddedData.GetInt32(6), EmbeddedData.GetInt32(13), EmbeddedData.GetInt32(6), EmbeddedData.GetInt32(4));
			this.countStatusLabel.Name = ResourceLoader.LookupString(24728);
			resources.ApplyResources(this.countStatusLabel, ResourceLoader.LookupString(24728));
			// 
			// sizeStatusLabel
			// 
			resources.ApplyResources(this.sizeStatusLabel, ResourceLoader.LookupString(24686));
			this.sizeStatusLabel.Margin = new Padding(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(13), EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(4));
			this.sizeStatusLabel.Name = ResourceLoader.LookupString(24686);
			// 
			// progressStatusLabel
			// 
			this.progressStatusLabel.Margin = new Padding(EmbeddedData.GetInt32(52), EmbeddedData.GetInt32(0), EmbeddedData.GetInt32(11), EmbeddedData.GetInt32(1));
			this.progressStatusLabel.Name = ResourceLoader.LookupString(24689);
			resources.ApplyResources(this.progressStatusLabel, ResourceLoader.LookupString(24689));
			// 
			// palette
			// 
			this.palette.BasePaletteMode = (PaletteMode)EmbeddedData.GetInt32(6);
			this.palette.BaseRenderMode = (RendererMode)EmbeddedData.GetInt32(0);
			this.palette.ButtonStyles.ButtonButtonSpec.StateCommon.Back.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.Width = EmbeddedData.GetInt32(15);
			this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Width = EmbeddedData.GetInt32(15);
			this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Back.Color1 = Color.Gray;
			this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Color1 = Color.Gray;
			this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Width = EmbeddedData.GetInt32(15);
			this.palette.ButtonStyles.ButtonCommon.OverrideDefault.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.ButtonStyles.ButtonCommon.StateCommon.Back.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonCommon.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonCommon.StateCommon.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.ButtonStyles.ButtonCommon.StateCommon.Border.Width = EmbeddedData.GetInt32(3);
			this.palette.ButtonStyles.ButtonCommon.StateCommon.Content.ShortText.Font = new Font(ResourceLoader.LookupString(24707), EmbeddedData.GetSingle(4), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.palette.ButtonStyles.ButtonCommon.StateDisabled.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.ButtonStyles.ButtonCommon.StateDisabled.Border.Color1 = Color.DimGray;
			this.palette.ButtonStyles.ButtonCommon.StateDisabled.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonCommon.StateDisabled.Content.ShortText.Color1 = Color.Gray;
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Back.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Border.Color1 = Color.Gray;
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color1 = Color.White;
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color2 = Color.White;
			this.palette.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color1 = Color.White;
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54));
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54));
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.Color1 = Color.Gray;
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.Color2 = Color.Gray;
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.Width = EmbeddedData.GetInt32(3);
			this.palette.ButtonStyles.ButtonCommon.StatePressed.Content.ShortText.Color1 = Color.LightGray;
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(55), EmbeddedData.GetInt32(56));
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = Color.FromArgb(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(55), EmbeddedData.GetInt32(56));
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Width = EmbeddedData.GetInt32(3);
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Content.Padding = new Padding(EmbeddedData.GetInt32(4));
			this.palette.ButtonStyles.ButtonCommon.StateTracking.Content.ShortText.Color1 = Color.White;
			this.palette.ButtonStyles.ButtonForm.StateCommon.Border.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonForm.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(57);
			this.palette.ButtonStyles.ButtonForm.StateCommon.Border.Width = EmbeddedData.GetInt32(13);
			this.palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonForm.StatePressed.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(57);
			this.palette.ButtonStyles.ButtonForm.StateTracking.Back.Color1 = Color.Silver;
			this.palette.ButtonStyles.ButtonForm.StateTracking.Border.Color1 = Color.Silver;
			this.palette.ButtonStyles.ButtonForm.StateTracking.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(57);
			this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(57);
			this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.Width = EmbeddedData.GetInt32(13);
			this.palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonFormClose.StatePressed.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(57);
			this.palette.ButtonStyles.ButtonFormClose.StateTracking.Back.Color1 = Color.Silver;
			this.palette.ButtonStyles.ButtonFormClose.StateTracking.Border.Color1 = Color.Silver;
			this.palette.ButtonStyles.ButtonFormClose.StateTracking.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(57);
			this.palette.ButtonStyles.ButtonInputControl.StateCheckedPressed.Back.Color1 = Color.RoyalBlue;
			this.palette.ButtonStyles.ButtonInputControl.StateCommon.Back.Color1 = Color.Silver;
			this.palette.ButtonStyles.ButtonInputControl.StateCommon.Back.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ButtonStyles.ButtonInputControl.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ButtonStyles.ButtonInputControl.StateCommon.Border.Width = EmbeddedData.GetInt32(4);
			this.palette.ButtonStyles.ButtonInputControl.StateNormal.Back.Color1 = Color.Gray;
			this.palette.ButtonStyles.ButtonInputControl.StateTracking.Back.Color1 = Color.DimGray;
			this.palette.Common.StateCommon.Content.ShortText.Font = new Font(ResourceLoader.LookupString(28119), EmbeddedData.GetSingle(1), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.palette.ContextMenu.StateHighlight.ItemHighlight.Back.ColorStyle = (PaletteColorStyle)EmbeddedData.GetInt32(1);
			this.palette.ContextMenu.StateHighlight.ItemHighlight.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ContextMenu.StateHighlight.ItemHighlight.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.ContextMenu.StateHighlight.ItemHighlight.Border.Width = EmbeddedData.GetInt32(4);
			this.palette.FormStyles.FormCommon.StateActive.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(58), EmbeddedData.GetInt32(56));
			this.palette.FormStyles.FormCommon.StateActive.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.FormStyles.FormCommon.StateCommon.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.FormStyles.FormCommon.StateCommon.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.FormStyles.FormCommon.StateCommon.Border.Draw = (InheritBool)EmbeddedData.GetInt32(1);
			this.palette.FormStyles.FormCommon.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.FormStyles.FormCommon.StateCommon.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.FormStyles.FormCommon.StateInactive.Border.Color1 = Color.Gray;
			this.palette.FormStyles.FormCommon.StateInactive.Border.Color2 = Color.Gray;
			this.palette.FormStyles.FormCommon.StateInactive.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.HeaderStyles.HeaderCommon.StateCommon.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.HeaderStyles.HeaderCommon.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(4);
			this.palette.HeaderStyles.HeaderCommon.StateDisabled.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(4);
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.Color1 = Color.DimGray;
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.Color2 = Color.DimGray;
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.InputControlStyles.InputControlCommon.StateNormal.Content.ShortText.Color1 = Color.Silver;
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(34));
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(34));
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(34));
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Color2 = Color.FromArgb(EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(34));
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Width = EmbeddedData.GetInt32(3);
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color1 = Color.LightGray;
			this.palette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color2 = Color.LightGray;
			this.palette.InputControlStyles.InputControlStandalone.StateCommon.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.InputControlStyles.InputControlStandalone.StateCommon.Border.Width = EmbeddedData.GetInt32(3);
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(32));
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(32));
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(34));
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color2 = Color.FromArgb(EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(62), EmbeddedData.GetInt32(34));
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Rounding = EmbeddedData.GetInt32(4);
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Width = EmbeddedData.GetInt32(3);
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color1 = Color.LightGray;
			this.palette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color2 = Color.LightGray;
			this.palette.PanelStyles.PanelClient.StateCommon.Color1 = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.TabStyles.TabCommon.StateCommon.Content.ShortText.Color1 = Color.White;
			this.palette.TabStyles.TabCommon.StateNormal.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateNormal.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateNormal.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateNormal.Border.Color2 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateNormal.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.TabStyles.TabCommon.StatePressed.Back.Color1 = Color.Gray;
			this.palette.TabStyles.TabCommon.StatePressed.Back.Color2 = Color.Gray;
			this.palette.TabStyles.TabCommon.StatePressed.Border.Color1 = Color.Gray;
			this.palette.TabStyles.TabCommon.StatePressed.Border.Color2 = Color.Gray;
			this.palette.TabStyles.TabCommon.StatePressed.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.TabStyles.TabCommon.StateSelected.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(58), EmbeddedData.GetInt32(56));
			this.palette.TabStyles.TabCommon.StateSelected.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(58), EmbeddedData.GetInt32(56));
			this.palette.TabStyles.TabCommon.StateSelected.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateSelected.Border.Color2 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateSelected.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.TabStyles.TabCommon.StateTracking.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(69), EmbeddedData.GetInt32(70));
			this.palette.TabStyles.TabCommon.StateTracking.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(69), EmbeddedData.GetInt32(70));
			this.palette.TabStyles.TabCommon.StateTracking.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateTracking.Border.Color2 = Color.FromArgb(EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(31), EmbeddedData.GetInt32(53));
			this.palette.TabStyles.TabCommon.StateTracking.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.palette.ToolMenuStatus.Grip.GripDark = Color.Transparent;
			this.palette.ToolMenuStatus.Menu.MenuBorder = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67));
			this.palette.ToolMenuStatus.MenuStrip.MenuStripFont = new Font(ResourceLoader.LookupString(24707), EmbeddedData.GetSingle(7), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.palette.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67));
			this.palette.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = Color.FromArgb(EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67), EmbeddedData.GetInt32(67));
			this.palette.ToolMenuStatus.MenuStrip.MenuStripText = Color.WhiteSmoke;
			this.palette.ToolMenuStatus.StatusStrip.StatusStripFont = new Font(ResourceLoader.LookupString(28119), EmbeddedData.GetSingle(4), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.palette.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.palette.ToolMenuStatus.StatusStrip.StatusStripText = Color.FromArgb(EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71));
			// 
			// paletteManager
			// 
			this.paletteManager.GlobalPalette = this.palette;
			this.paletteManager.GlobalPaletteMode = (PaletteModeManager)EmbeddedData.GetInt32(74);
			// 
			// menuItem
			// 
			resources.ApplyResources(this.menuItem, ResourceLoader.LookupString(24747));
			// 
			// nameHeader
			// 
			resources.ApplyResources(this.nameHeader, ResourceLoader.LookupString(26419));
			// 
			// pathHeader
			// 
			resources.ApplyResources(this.pathHeader, ResourceLoader.LookupString(26369));
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.Name = ResourceLoader.LookupString(26391);
			resources.ApplyResources(this.fileMenuItem, ResourceLoader.LookupString(26391));
			// 
			// contentPanel
			// 
			this.contentPanel.Controls.Add(this.previewPanel);
			this.contentPanel.Controls.Add(this.slideMenuPanel);
			this.contentPanel.Controls.Add(this.mainPanel);
			resources.ApplyResources(this.contentPanel, ResourceLoader.LookupString(24815));
			this.contentPanel.Name = ResourceLoader.LookupString(24815);
			// 
			// previewPanel
			// 
			this.previewPanel.Controls.Add(this.imageViewer);
			this.previewPanel.Controls.Add(this.viewerBar);
			resources.ApplyResources(this.previewPanel, ResourceLoader.LookupString(24819));
			this.previewPanel.Name = ResourceLoader.LookupString(24819);
			// 
			// imageViewer
			// 
			this.imageViewer.BackColor = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(75));
			this.imageViewer.BackColorEX = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(75));
			this.imageViewer.DefaultSizeMode = (PictureBoxSizeMode)EmbeddedData.GetInt32(15);
			resources.ApplyResources(this.imageViewer, ResourceLoader.LookupString(24782));
			this.imageViewer.Image = null;
			this.imageViewer.ImageLocation = null;
			this.imageViewer.InitialImage = (Image)resources.GetObject(ResourceLoader.LookupString(24786));
			this.imageViewer.Meta1 = null;
			this.imageViewer.Name = ResourceLoader.LookupString(24782);
			this.imageViewer.SizeMode = (PictureBoxSizeMode)EmbeddedData.GetInt32(15);
			this.imageViewer.VisibleContextMenu = EmbeddedData.GetInt32(4) != 0;
			// 
			// viewerBar
			// 
			this.viewerBar.Controls.Add(this.moveDownButton);
			this.viewerBar.Controls.Add(this.moveUpButton);
			this.viewerBar.Controls.Add(this.viewerHost);
			this.viewerBar.Controls.Add(this.viewerLabel);
			this.viewerBar.Controls.Add(this.zoomOutButton);
			this.viewerBar.Controls.Add(this.zoomInButton);
			resources.ApplyResources(this.viewerBar, ResourceLoader.LookupString(26458));
			this.viewerBar.Name = ResourceLoader.LookupString(26458);
			this.viewerBar.Click += new System.EventHandler(this.OnViewerBarClick);
			this.viewerBar.MouseMove += new MouseEventHandler(this.OnViewerBarMouseMove);
			// 
			// moveDownButton
			// 
			this.moveDownButton.BackColor = Color.Transparent;
			this.moveDownButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.moveDownButton, ResourceLoader.LookupString(26411));
			this.moveDownButton.MouseDownStateImage = PNGmicro.Properties.Resources.ge();
			this.moveDownButton.MouseDownStateImage2ND = PNGmicro.Properties.Resources.gd();
			this.moveDownButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gf();
			this.moveDownButton.MouseNormalStateImage2ND = PNGmicro.Properties.Resources.gd();
			this.moveDownButton.MouseOverStateImage = PNGmicro.Properties.Resources.gg();
			this.moveDownButton.MouseOverStateImage2ND = PNGmicro.Properties.Resources.gd();
			this.moveDownButton.Name = ResourceLoader.LookupString(26411);
			this.moveDownButton.ToggleSecondaryImage = EmbeddedData.GetInt32(3) != 0;
			this.moveDownButton.Click += new System.EventHandler(this.OnMoveDownClick);
			// 
			// moveUpButton
			// 
			this.moveUpButton.BackColor = Color.Transparent;
			this.moveUpButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.moveUpButton, ResourceLoader.LookupString(25941));
			this.moveUpButton.MouseDownStateImage = PNGmicro.Properties.Resources.gr();
			this.moveUpButton.MouseDownStateImage2ND = PNGmicro.Properties.Resources.gq();
			this.moveUpButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gs();
			this.moveUpButton.MouseNormalStateImage2ND = PNGmicro.Properties.Resources.gq();
			this.moveUpButton.MouseOverStateImage = PNGmicro.Properties.Resources.gt();
			this.moveUpButton.MouseOverStateImage2ND = PNGmicro.Properties.Resources.gq();
			this.moveUpButton.Name = ResourceLoader.LookupString(25941);
			this.moveUpButton.ToggleSecondaryImage = EmbeddedData.GetInt32(3) != 0;
			this.moveUpButton.Click += new System.EventHandler(this.OnMoveUpClick);
			// 
			// viewerHost
			// 
			this.viewerHost.BackColor = Color.FromArgb(EmbeddedData.GetInt32(76), EmbeddedData.GetInt32(77), EmbeddedData.GetInt32(78));
			resources.ApplyResources(this.viewerHost, ResourceLoader.LookupString(28451));
			this.viewerHost.Name = ResourceLoader.LookupString(28451);
			// 
			// viewerLabel
			// 
			resources.ApplyResources(this.viewerLabel, ResourceLoader.LookupString(25949));
			this.viewerLabel.Name = ResourceLoader.LookupString(25949);
			this.viewerLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71));
			this.viewerLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(28255), EmbeddedData.GetSingle(8), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.viewerLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(25903));
			// 
			// zoomOutButton
			// 
			resources.ApplyResources(this.zoomOutButton, ResourceLoader.LookupString(25869));
			this.zoomOutButton.BackColor = Color.Transparent;
			this.zoomOutButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			this.zoomOutButton.MouseDownStateImage = PNGmicro.Properties.Resources.gc();
			this.zoomOutButton.MouseDownStateImage2ND = PNGmicro.Properties.Resources.gc();
			this.zoomOutButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gh();
			this.zoomOutButton.MouseNormalStateImage2ND = PNGmicro.Properties.Resources.gu();
			this.zoomOutButton.MouseOverStateImage = PNGmicro.Properties.Resources.gl();
			this.zoomOutButton.MouseOverStateImage2ND = PNGmicro.Properties.Resources.gl();
			this.zoomOutButton.Name = ResourceLoader.LookupString(25869);
			this.zoomOutButton.Click += new System.EventHandler(this.OnZoomOutClick);
			// 
			// zoomInButton
			// 
			this.zoomInButton.BackColor = Color.Transparent;
			this.zoomInButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.zoomInButton, ResourceLoader.LookupString(26996));
			this.zoomInButton.MouseDownStateImage = PNGmicro.Properties.Resources.uo();
			this.zoomInButton.MouseDownStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(27002));
			this.zoomInButton.MouseNormalStateImage = PNGmicro.Properties.Resources.fz();
			this.zoomInButton.MouseNormalStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26919));
			this.zoomInButton.MouseOverStateImage = PNGmicro.Properties.Resources.ga();
			this.zoomInButton.MouseOverStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26894));
			this.zoomInButton.Name = ResourceLoader.LookupString(26996);
			this.zoomInButton.Click += new System.EventHandler(this.OnZoomInClick);
			// 
			// slideMenuPanel
			// 
			this.slideMenuPanel.BackColor = Color.FromArgb(EmbeddedData.GetInt32(72), EmbeddedData.GetInt32(72), EmbeddedData.GetInt32(73));
			this.slideMenuPanel.BackGroundColor = Color.FromArgb(EmbeddedData.GetInt32(50), EmbeddedData.GetInt32(50), EmbeddedData.GetInt32(64));
			this.slideMenuPanel.CausesValidation = EmbeddedData.GetInt32(4) != 0;
			this.slideMenuPanel.DownBackColor = Color.FromArgb(EmbeddedData.GetInt32(32), EmbeddedData.GetInt32(32), EmbeddedData.GetInt32(79));
			resources.ApplyResources(this.slideMenuPanel, ResourceLoader.LookupString(25066));
			this.slideMenuPanel.ItemHeight = EmbeddedData.GetInt32(63);
			this.slideMenuPanel.MenuListAutoScroll = EmbeddedData.GetInt32(4) != 0;
			this.slideMenuPanel.MenuWidth = EmbeddedData.GetInt32(80);
			this.slideMenuPanel.MovingAmount = EmbeddedData.GetInt32(15);
			this.slideMenuPanel.Name = ResourceLoader.LookupString(25066);
			this.slideMenuPanel.NormalBackColor = Color.FromArgb(EmbeddedData.GetInt32(50), EmbeddedData.GetInt32(50), EmbeddedData.GetInt32(64));
			this.slideMenuPanel.NormalTextColor = Color.LightGray;
			this.slideMenuPanel.OverBackColor = Color.FromArgb(EmbeddedData.GetInt32(2), EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(7));
			this.slideMenuPanel.OverTextColor = Color.White;
			this.slideMenuPanel.SlideTimeSpan = EmbeddedData.GetInt32(3);
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.dropPanel);
			this.mainPanel.Controls.Add(this.fileGrid);
			this.mainPanel.Controls.Add(this.toolPanel);
			resources.ApplyResources(this.mainPanel, ResourceLoader.LookupString(25029));
			this.mainPanel.Name = ResourceLoader.LookupString(25029);
			// 
			// dropPanel
			// 
			this.dropPanel.AllowDrop = EmbeddedData.GetInt32(3) != 0;
			this.dropPanel.Controls.Add(this.infoLabel);
			resources.ApplyResources(this.dropPanel, ResourceLoader.LookupString(24840));
			this.dropPanel.Name = ResourceLoader.LookupString(24840);
			this.dropPanel.StateCommon.Color1 = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(75));
			this.dropPanel.DragDrop += new DragEventHandler(this.OnDropPanelDragDrop);
			this.dropPanel.DragEnter += new DragEventHandler(this.OnDropPanelDragEnter);
			// 
			// infoLabel
			// 
			this.infoLabel.AllowDrop = EmbeddedData.GetInt32(3) != 0;
			resources.ApplyResources(this.infoLabel, ResourceLoader.LookupString(24851));
			this.infoLabel.Name = ResourceLoader.LookupString(24851);
			this.infoLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt32(81), EmbeddedData.GetInt32(81), EmbeddedData.GetInt32(81));
			this.infoLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(28119), EmbeddedData.GetSingle(9), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.infoLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(25314));
			this.infoLabel.DragDrop += new DragEventHandler(this.OnFileDropped);
			this.infoLabel.DragEnter += new DragEventHandler(this.OnDragEnter);
			// 
			// fileGrid
			// 
			this.fileGrid.AllowDrop = EmbeddedData.GetInt32(3) != 0;
			this.fileGrid.AllowUserToAddRows = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.AllowUserToDeleteRows = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.AllowUserToResizeRows = EmbeddedData.GetInt32(4) != 0;
			alternatingRowsCellStyle.BackColor = Color.FromArgb(EmbeddedData.GetInt32(82), EmbeddedData.GetInt32(82), EmbeddedData.GetInt32(83));
			alternatingRowsCellStyle.ForeColor = Color.White;
			this.fileGrid.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
			this.fileGrid.AutoGenerateColumns = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.CausesValidation = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.fileGrid, ResourceLoader.LookupString(24839));
			DataGridViewColumn[] gridColumns = new DataGridViewColumn[EmbeddedData.GetInt32(47)];
			gridColumns[EmbeddedData.GetInt32(4)] = this.selectColumn;
			gridColumns[EmbeddedData.GetInt32(3)] = this.thumbnailImageColumn;
			gridColumns[EmbeddedData.GetInt32(1)] = this.nameTextColumn;
			gridColumns[EmbeddedData.GetInt32(0)] = this.statusTextColumn;
			gridColumns[EmbeddedData.GetInt32(15)] = this.originalSizeTextColumn;
			gridColumns[EmbeddedData.GetInt32(6)] = this.optimizedSizeTextColumn;
			gridColumns[EmbeddedData.GetInt32(13)] = this.sizeDifferenceTextColumn;
			gridColumns[EmbeddedData.GetInt32(18)] = this.resultTextColumn;
			gridColumns[EmbeddedData.GetInt32(9)] = this.pathTextColumn;
			this.fileGrid.Columns.AddRange(gridColumns);
			this.fileGrid.DataMember = ResourceLoader.LookupString(26336);
			this.fileGrid.DataSource = this.resultDataSet;
			this.fileGrid.EditMode = (DataGridViewEditMode)EmbeddedData.GetInt32(3);
			this.fileGrid.HideOuterBorders = EmbeddedData.GetInt32(3) != 0;
			this.fileGrid.MultiSelect = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.Name = ResourceLoader.LookupString(24839);
			this.fileGrid.PaletteMode = (PaletteMode)EmbeddedData.GetInt32(9);
			this.fileGrid.RowHeadersVisible = EmbeddedData.GetInt32(4) != 0;
			rowsCellStyle.BackColor = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(75));
			rowsCellStyle.ForeColor = Color.White;
			this.fileGrid.RowsDefaultCellStyle = rowsCellStyle;
			this.fileGrid.RowTemplate.Height = EmbeddedData.GetInt32(84);
			this.fileGrid.RowTemplate.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			this.fileGrid.SelectionMode = (DataGridViewSelectionMode)EmbeddedData.GetInt32(3);
			this.fileGrid.ShowCellErrors = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.ShowCellToolTips = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.ShowEditingIcon = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.ShowRowErrors = EmbeddedData.GetInt32(4) != 0;
			this.fileGrid.StateCommon.Background.Color1 = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(75));
			this.fileGrid.StateCommon.BackStyle = (PaletteBackStyle)EmbeddedData.GetInt32(85);
			this.fileGrid.StateCommon.DataCell.Border.Color1 = Color.FromArgb(EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(54), EmbeddedData.GetInt32(75));
			this.fileGrid.StateCommon.DataCell.Border.DrawBorders = (PaletteDrawBorders)EmbeddedData.GetInt32(17);
			this.fileGrid.StateCommon.DataCell.Content.Font = new Font(ResourceLoader.LookupString(28119), EmbeddedData.GetSingle(10), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.fileGrid.StateCommon.HeaderColumn.Back.Color1 = Color.FromArgb(EmbeddedData.GetInt32(86), EmbeddedData.GetInt32(86), EmbeddedData.GetInt32(10));
			this.fileGrid.StateCommon.HeaderColumn.Back.Color2 = Color.FromArgb(EmbeddedData.GetInt32(86), EmbeddedData.GetInt32(86), EmbeddedData.GetInt32(10));
			this.fileGrid.StateCommon.HeaderColumn.Content.Color1 = Color.White;
			this.fileGrid.StateCommon.HeaderColumn.Content.Font = new Font(ResourceLoader.LookupString(28119), EmbeddedData.GetSingle(1), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.fileGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.OnFileGridCellDoubleClick);
			this.fileGrid.DragDrop += new DragEventHandler(this.OnFileGridDragDrop);
			this.fileGrid.DragEnter += new DragEventHandler(this.OnFileGridDragEnter);
			// 
			// selectColumn
			// 
			this.selectColumn.DataPropertyName = ResourceLoader.LookupString(26357);
			this.selectColumn.FlatStyle = (FlatStyle)EmbeddedData.GetInt32(4);
			resources.ApplyResources(this.selectColumn, ResourceLoader.LookupString(26357));
			this.selectColumn.Name = ResourceLoader.LookupString(26357);
			this.selectColumn.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			// 
			// thumbnailImageColumn
			// 
			this.thumbnailImageColumn.DataPropertyName = ResourceLoader.LookupString(26355);
			resources.ApplyResources(this.thumbnailImageColumn, ResourceLoader.LookupString(24616));
			this.thumbnailImageColumn.Image = PNGmicro.Properties.Resources.gp();
			this.thumbnailImageColumn.Name = ResourceLoader.LookupString(24616);
			this.thumbnailImageColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			this.thumbnailImageColumn.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			this.thumbnailImageColumn.SortMode = (DataGridViewColumnSortMode)EmbeddedData.GetInt32(3);
			// 
			// nameTextColumn
			// 
			this.nameTextColumn.DataPropertyName = ResourceLoader.LookupString(26309);
			resources.ApplyResources(this.nameTextColumn, ResourceLoader.LookupString(24630));
			this.nameTextColumn.Name = ResourceLoader.LookupString(24630);
			this.nameTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// statusTextColumn
			// 
			this.statusTextColumn.DataPropertyName = ResourceLoader.LookupString(26306);
			resources.ApplyResources(this.statusTextColumn, ResourceLoader.LookupString(24596));
			this.statusTextColumn.Name = ResourceLoader.LookupString(24596);
			this.statusTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// originalSizeTextColumn
			// 
			this.originalSizeTextColumn.DataPropertyName = ResourceLoader.LookupString(26319);
			originalSizeCellStyle.Alignment = (DataGridViewContentAlignment)EmbeddedData.GetInt32(87);
			originalSizeCellStyle.Format = ResourceLoader.LookupString(26266);
			originalSizeCellStyle.NullValue = null;
			this.originalSizeTextColumn.DefaultCellStyle = originalSizeCellStyle;
			resources.ApplyResources(this.originalSizeTextColumn, ResourceLoader.LookupString(26301));
			this.originalSizeTextColumn.Name = ResourceLoader.LookupString(26301);
			this.originalSizeTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// optimizedSizeTextColumn
			// 
			this.optimizedSizeTextColumn.DataPropertyName = ResourceLoader.LookupString(26332);
			optimizedSizeCellStyle.Alignment = (DataGridViewContentAlignment)EmbeddedData.GetInt32(87);
			optimizedSizeCellStyle.Format = ResourceLoader.LookupString(26266);
			optimizedSizeCellStyle.NullValue = null;
			this.optimizedSizeTextColumn.DefaultCellStyle = optimizedSizeCellStyle;
			resources.ApplyResources(this.optimizedSizeTextColumn, ResourceLoader.LookupString(26213));
			this.optimizedSizeTextColumn.Name = ResourceLoader.LookupString(26213);
			this.optimizedSizeTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// sizeDifferenceTextColumn
			// 
			this.sizeDifferenceTextColumn.DataPropertyName = ResourceLoader.LookupString(26275);
			sizeDifferenceCellStyle.Alignment = (DataGridViewContentAlignment)EmbeddedData.GetInt32(87);
			sizeDifferenceCellStyle.Format = ResourceLoader.LookupString(26266);
			sizeDifferenceCellStyle.NullValue = null;
			this.sizeDifferenceTextColumn.DefaultCellStyle = sizeDifferenceCellStyle;
			resources.ApplyResources(this.sizeDifferenceTextColumn, ResourceLoader.LookupString(26188));
			this.sizeDifferenceTextColumn.Name = ResourceLoader.LookupString(26188);
			this.sizeDifferenceTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// resultTextColumn
			// 
			this.resultTextColumn.DataPropertyName = ResourceLoader.LookupString(26281);
			resources.ApplyResources(this.resultTextColumn, ResourceLoader.LookupString(26156));
			this.resultTextColumn.Name = ResourceLoader.LookupString(26156);
			this.resultTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// pathTextColumn
			// 
			this.pathTextColumn.AutoSizeMode = (DataGridViewAutoSizeColumnMode)EmbeddedData.GetInt32(39);
			this.pathTextColumn.DataPropertyName = ResourceLoader.LookupString(26288);
			resources.ApplyResources(this.pathTextColumn, ResourceLoader.LookupString(26124));
			this.pathTextColumn.Name = ResourceLoader.LookupString(26124);
			this.pathTextColumn.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			// 
			// resultDataSet
			// 
			this.resultDataSet.DataSetName = ResourceLoader.LookupString(25885);
			this.resultDataSet.RemotingFormat = (SerializationFormat)EmbeddedData.GetInt32(3);
			DataTable[] tables = new DataTable[EmbeddedData.GetInt32(3)];
			tables[EmbeddedData.GetInt32(4)] = this.fileTable;
			this.resultDataSet.Tables.AddRange(tables);
			// 
			// fileTable
			// 
			DataColumn[] tableColumns = new DataColumn[EmbeddedData.GetInt32(47)];
			tableColumns[EmbeddedData.GetInt32(4)] = this.checkColumnData;
			tableColumns[EmbeddedData.GetInt32(3)] = this.thumbnailColumnData;
			tableColumns[EmbeddedData.GetInt32(1)] = this.nameColumnData;
			tableColumns[EmbeddedData.GetInt32(0)] = this.statusColumnData;
			tableColumns[EmbeddedData.GetInt32(15)] = this.originalSizeColumnData;
			tableColumns[EmbeddedData.GetInt32(6)] = this.optimizedSizeColumnData;
			tableColumns[EmbeddedData.GetInt32(13)] = this.sizeDifferenceColumnData;
			tableColumns[EmbeddedData.GetInt32(18)] = this.resultColumnData;
			tableColumns[EmbeddedData.GetInt32(9)] = this.pathColumnData;
			this.fileTable.Columns.AddRange(tableColumns);
			this.fileTable.RemotingFormat = (SerializationFormat)EmbeddedData.GetInt32(3);
			this.fileTable.TableName = ResourceLoader.LookupString(26336);
			// 
			// checkColumnData
			// 
			this.checkColumnData.ColumnName = ResourceLoader.LookupString(26357);
			this.checkColumnData.DataType = typeof(bool);
			// 
			// thumbnailColumnData
			// 
			this.thumbnailColumnData.ColumnName = ResourceLoader.LookupString(26355);
			this.thumbnailColumnData.DataType = typeof(object);
			// 
			// nameColumnData
			// 
			this.nameColumnData.ColumnName = ResourceLoader.LookupString(26309);
			// 
			// statusColumnData
			// 
			this.statusColumnData.ColumnName = ResourceLoader.LookupString(26306);
			// 
			// originalSizeColumnData
			// 
			this.originalSizeColumnData.Caption = ResourceLoader.LookupString(26319);
			this.originalSizeColumnData.ColumnName = ResourceLoader.LookupString(26319);
			this.originalSizeColumnData.DataType = typeof(long);
			// 
			// optimizedSizeColumnData
			// 
			this.optimizedSizeColumnData.ColumnName = ResourceLoader.LookupString(26332);
			this.optimizedSizeColumnData.DataType = typeof(long);
			// 
			// sizeDifferenceColumnData
			// 
			this.sizeDifferenceColumnData.ColumnName = ResourceLoader.LookupString(26275);
			this.sizeDifferenceColumnData.DataType = typeof(long);
			// 
			// resultColumnData
			// 
			this.resultColumnData.ColumnName = ResourceLoader.LookupString(26281);
			// 
			// pathColumnData
			// 
			this.pathColumnData.ColumnName = ResourceLoader.LookupString(26288);
			// 
			// toolPanel
			// 
			this.toolPanel.Controls.Add(this.addButton);
			this.toolPanel.Controls.Add(this.graphPanel);
			this.toolPanel.Controls.Add(this.messageLabel);
			this.toolPanel.Controls.Add(this.clearButton);
			this.toolPanel.Controls.Add(this.menuButton);
			this.toolPanel.Controls.Add(this.startButton);
			this.toolPanel.Controls.Add(this.pieGraph);
			resources.ApplyResources(this.toolPanel, ResourceLoader.LookupString(26594));
			this.toolPanel.Name = ResourceLoader.LookupString(26594);
			this.toolPanel.Click += new System.EventHandler(this.OnToolPanelClick);
			this.toolPanel.MouseHover += new System.EventHandler(this.OnToolPanelMouseHover);
			this.toolPanel.MouseMove += new MouseEventHandler(this.OnMouseDragMove);
			// 
			// addButton
			// 
			this.addButton.BackColor = Color.Transparent;
			this.addButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.addButton, ResourceLoader.LookupString(26613));
			this.addButton.MouseDownStateImage = PNGmicro.Properties.Resources.gm();
			this.addButton.MouseDownStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26616));
			this.addButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gn();
			this.addButton.MouseNormalStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26586));
			this.addButton.MouseOverStateImage = PNGmicro.Properties.Resources.go();
			this.addButton.MouseOverStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26502));
			this.addButton.Name = ResourceLoader.LookupString(26613);
			this.toolTip.SetToolTip(this.addButton, resources.GetString(ResourceLoader.LookupString(26464)));
			this.addButton.Click += new System.EventHandler(this.OnAddFilesClicked);
			// 
			// graphPanel
			// 
			this.graphPanel.BackColor = Color.FromArgb(EmbeddedData.GetInt32(76), EmbeddedData.GetInt32(77), EmbeddedData.GetInt32(78));
			resources.ApplyResources(this.graphPanel, ResourceLoader.LookupString(26483));
			this.graphPanel.Name = ResourceLoader.LookupString(26483);
			// 
			// messageLabel
			// 
			resources.ApplyResources(this.messageLabel, ResourceLoader.LookupString(26490));
			this.messageLabel.Name = ResourceLoader.LookupString(26490);
			this.messageLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71));
			this.messageLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(28255), EmbeddedData.GetSingle(8), (FontStyle)EmbeddedData.GetInt32(4), (GraphicsUnit)EmbeddedData.GetInt32(0), (byte)EmbeddedData.GetInt32(4));
			this.messageLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(26444));
			this.messageLabel.MouseMove += new MouseEventHandler(this.OnMessageLabelMouseMove);
			// 
			// clearButton
			// 
			this.clearButton.BackColor = Color.Transparent;
			this.clearButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.clearButton, ResourceLoader.LookupString(26053));
			this.clearButton.MouseDownStateImage = PNGmicro.Properties.Resources.gv();
			this.clearButton.MouseDownStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26062));
			this.clearButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gw();
			this.clearButton.MouseNormalStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(26030));
			this.clearButton.MouseOverStateImage = PNGmicro.Properties.Resources.gx();
			this.clearButton.MouseOverStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(25992));
			this.clearButton.Name = ResourceLoader.LookupString(26053);
			this.toolTip.SetToolTip(this.clearButton, resources.GetString(ResourceLoader.LookupString(25960)));
			this.clearButton.Click += new System.EventHandler(this.ResetResultsView);
			// 
			// menuButton
			// 
			resources.ApplyResources(this.menuButton, ResourceLoader.LookupString(25977));
			this.menuButton.BackColor = Color.Transparent;
			this.menuButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			this.menuButton.MouseDownStateImage = PNGmicro.Properties.Resources.gc();
			this.menuButton.MouseDownStateImage2ND = PNGmicro.Properties.Resources.gc();
			this.menuButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gh();
			this.menuButton.MouseNormalStateImage2ND = PNGmicro.Properties.Resources.gu();
			this.menuButton.MouseOverStateImage = PNGmicro.Properties.Resources.gl();
			this.menuButton.MouseOverStateImage2ND = PNGmicro.Properties.Resources.gl();
			this.menuButton.Name = ResourceLoader.LookupString(25977);
			this.menuButton.Click += new System.EventHandler(this.ToggleMenu);
			// 
			// startButton
			// 
			this.startButton.BackColor = Color.Transparent;
			this.startButton.EnableAutoGrayScale = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.startButton, ResourceLoader.LookupString(25921));
			this.startButton.MouseDownStateImage = PNGmicro.Properties.Resources.gi();
			this.startButton.MouseDownStateImage2ND = PNGmicro.Properties.Resources.uo();
			this.startButton.MouseNormalStateImage = PNGmicro.Properties.Resources.gj();
			this.startButton.MouseNormalStateImage2ND = PNGmicro.Properties.Resources.fz();
			this.startButton.MouseOverStateImage = PNGmicro.Properties.Resources.gk();
			this.startButton.MouseOverStateImage2ND = PNGmicro.Properties.Resources.ga();
			this.startButton.Name = ResourceLoader.LookupString(25921);
			this.toolTip.SetToolTip(this.startButton, resources.GetString(ResourceLoader.LookupString(24871)));
			this.startButton.Click += new System.EventHandler(this.OnStartButtonClick);
			// 
			// pieGraph
			// 
			this.pieGraph.AlertColor = Color.FromArgb(EmbeddedData.GetInt32(2), EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(7));
			this.pieGraph.AlreadyShowBackground = EmbeddedData.GetInt32(4) != 0;
			this.pieGraph.BackColor = Color.FromArgb(EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(59), EmbeddedData.GetInt32(60));
			this.pieGraph.CounterFont = new Font(ResourceLoader.LookupString(28119), EmbeddedData.GetSingle(11));
			this.pieGraph.CounterFontColor = Color.Gray;
			this.pieGraph.CurrentValue = EmbeddedData.GetInt32(4);
			this.pieGraph.EasingAmount = EmbeddedData.GetInt32(13);
			this.pieGraph.EasingSpeed = EmbeddedData.GetInt32(1);
			this.pieGraph.InnerDiameterOffset = new Point(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(4));
			this.pieGraph.IsLoadingAnimation = EmbeddedData.GetInt32(4) != 0;
			resources.ApplyResources(this.pieGraph, ResourceLoader.LookupString(24883));
			this.pieGraph.Maximum = EmbeddedData.GetInt32(38);
			this.pieGraph.Name = ResourceLoader.LookupString(24883);
			this.pieGraph.NewDesign = EmbeddedData.GetInt32(3) != 0;
			this.pieGraph.NewDesignRingWidth = EmbeddedData.GetInt32(3);
			this.pieGraph.PieBackColor = Color.FromArgb(EmbeddedData.GetInt32(19), EmbeddedData.GetInt32(20), EmbeddedData.GetInt32(21));
			this.pieGraph.PieForeColor = Color.FromArgb(EmbeddedData.GetInt32(2), EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(7));
			this.pieGraph.RichShowBackMode = EmbeddedData.GetInt32(3) != 0;
			this.pieGraph.SyncInOutColor = EmbeddedData.GetInt32(4) != 0;
			this.pieGraph.TextOffset = new Point(EmbeddedData.GetInt32(4), EmbeddedData.GetInt32(4));
			this.pieGraph.VisibleCounter = EmbeddedData.GetInt32(4) != 0;
			// 
			// unusedImageColumn1
			// 
			this.unusedImageColumn1.DataPropertyName = ResourceLoader.LookupString(24616);
			resources.ApplyResources(this.unusedImageColumn1, ResourceLoader.LookupString(25019));
			this.unusedImageColumn1.Image = PNGmicro.Properties.Resources.gp();
			this.unusedImageColumn1.Name = ResourceLoader.LookupString(25019);
			// 
			// unusedImageColumn2
			// 
			this.unusedImageColumn2.DataPropertyName = ResourceLoader.LookupString(26355);
			resources.ApplyResources(this.unusedImageColumn2, ResourceLoader.LookupString(24988));
			this.unusedImageColumn2.Image = PNGmicro.Properties.Resources.gp();
			this.unusedImageColumn2.Name = ResourceLoader.LookupString(24988);
			this.unusedImageColumn2.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			this.unusedImageColumn2.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			this.unusedImageColumn2.SortMode = (DataGridViewColumnSortMode)EmbeddedData.GetInt32(3);
			// 
			// unusedImageColumn3
			// 
			this.unusedImageColumn3.DataPropertyName = ResourceLoader.LookupString(26355);
			resources.ApplyResources(this.unusedImageColumn3, ResourceLoader.LookupString(24949));
			this.unusedImageColumn3.Image = PNGmicro.Properties.Resources.gp();
			this.unusedImageColumn3.Name = ResourceLoader.LookupString(24949);
			this.unusedImageColumn3.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			this.unusedImageColumn3.SortMode = (DataGridViewColumnSortMode)EmbeddedData.GetInt32(3);
			// 
			// unusedImageColumn4
			// 
			this.unusedImageColumn4.DataPropertyName = ResourceLoader.LookupString(26355);
			resources.ApplyResources(this.unusedImageColumn4, ResourceLoader.LookupString(24910));
			this.unusedImageColumn4.Image = PNGmicro.Properties.Resources.gp();
			this.unusedImageColumn4.Name = ResourceLoader.LookupString(24910);
			this.unusedImageColumn4.ReadOnly = EmbeddedData.GetInt32(3) != 0;
			this.unusedImageColumn4.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			this.unusedImageColumn4.SortMode = (DataGridViewColumnSortMode)EmbeddedData.GetInt32(3);
			// 
			// unusedImageColumn5
			// 
			this.unusedImageColumn5.DataPropertyName = ResourceLoader.LookupString(26355);
			resources.ApplyResources(this.unusedImageColumn5, ResourceLoader.LookupString(25037));
			this.unusedImageColumn5.Image = PNGmicro.Properties.Resources.gp();
			this.unusedImageColumn5.Name = ResourceLoader.LookupString(25037);
			this.unusedImageColumn5.Resizable = (DataGridViewTriState)EmbeddedData.GetInt32(1);
			this.unusedImageColumn5.SortMode = (DataGridViewColumnSortMode)EmbeddedData.GetInt32(3);
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, ResourceLoader.LookupString(24998));
			this.openFileDialog.Multiselect = EmbeddedData.GetInt32(3) != 0;
			// 
			// PNGmicroForm
			// 
			this.AutoScaleMode = (AutoScaleMode)EmbeddedData.GetInt32(4);
			this.BackColor = SystemColors.Control;
			resources.ApplyResources(this, ResourceLoader.LookupString(28422));
			this.Controls.Add(this.contentPanel);
			this.Controls.Add(this.statusStrip);
			this.Cursor = Cursors.Default;
			this.DoubleBuffered = EmbeddedData.GetInt32(3) != 0;
			this.Name = ResourceLoader.LookupString(25014);
			this.Opacity = EmbeddedData.GetDouble(6);
			this.Palette = this.palette;
			this.PaletteMode = (PaletteMode)EmbeddedData.GetInt32(61);
			this.StateCommon.Header.Content.Image.Effect = (PaletteImageEffect)EmbeddedData.GetInt32(1);
			this.StateCommon.Header.Content.Image.ImageH = (PaletteRelativeAlign)EmbeddedData.GetInt32(4);
			this.StateCommon.Header.Content.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71), EmbeddedData.GetInt32(71));
			this.StateCommon.Header.Content.ShortText.TextH = (PaletteRelativeAlign)EmbeddedData.GetInt32(3);
			this.StateCommon.OverlayHeaders = (InheritBool)EmbeddedData.GetInt32(1);
			this.FormClosed += new FormClosedEventHandler(this.SaveWindowState);
			this.Load += new System.EventHandler(this.ApplyDisplaySettings);
			this.Shown += new System.EventHandler(this.OnFormShown);
			this.Resize += new System.EventHandler(this.OnFormResize);
			this.statusStrip.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			this.statusStrip.PerformLayout();
			((ISupportInitialize)this.contentPanel).EndInit();
			this.contentPanel.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			((ISupportInitialize)this.previewPanel).EndInit();
			this.previewPanel.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			((ISupportInitialize)this.viewerBar).EndInit();
			this.viewerBar.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			this.viewerBar.PerformLayout();
			((ISupportInitialize)this.mainPanel).EndInit();
			this.mainPanel.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			((ISupportInitialize)this.dropPanel).EndInit();
			this.dropPanel.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			this.dropPanel.PerformLayout();
			((ISupportInitialize)this.fileGrid).EndInit();
			((ISupportInitialize)this.resultDataSet).EndInit();
			((ISupportInitialize)this.fileTable).EndInit();
			((ISupportInitialize)this.toolPanel).EndInit();
			this.toolPanel.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			this.toolPanel.PerformLayout();
			this.ResumeLayout(EmbeddedData.GetInt32(4) != 0);
			this.PerformLayout();
		}
	}
}

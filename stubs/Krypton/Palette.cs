// Stand-in for the Krypton toolkit's palette (ComponentFactory.Krypton.Toolkit, not served by any
// registry here): components that keep the colours, fonts and borders that the form sets along
// the paths it uses. A few small classes are reused along those paths.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    // The toolkit's enums: the form casts numbers to them, and any value is kept.
    public enum PaletteMode { }
    /// <summary>
    /// Krypton defines named members for each of these enums; here none exist, so a cast number is
    /// kept as it is and ToString gives back the number itself.
    /// </summary>
    public enum PaletteModeManager { }
    public enum RendererMode { }
    public enum PaletteColorStyle { }
    public enum PaletteDrawBorders { }
    public enum PaletteBackStyle { }
    public enum PaletteImageEffect { }
    public enum PaletteRelativeAlign { }
    public enum InheritBool { }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
    }

    public class PaletteBorder : PaletteBack
    {
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Width { get; set; }
        public int Rounding { get; set; }
        public InheritBool Draw { get; set; }
    }

    public class PaletteText
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Font Font { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
    }

    public class PaletteImage
    {
        public PaletteImageEffect Effect { get; set; }
        public PaletteRelativeAlign ImageH { get; set; }
    }

    public class PaletteContent : PaletteText
    {
        public PaletteText ShortText { get; } = new PaletteText();
        public PaletteText LongText { get; } = new PaletteText();
        public PaletteImage Image { get; } = new PaletteImage();
        public Padding Padding { get; set; }
    }

    /// <summary>The look of one state: back, border and content.</summary>
    public class PaletteState
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>One style in each of its states.</summary>
    public class PaletteStates
    {
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();
        public PaletteState StateDisabled { get; } = new PaletteState();
        public PaletteState StateActive { get; } = new PaletteState();
        public PaletteState StateInactive { get; } = new PaletteState();
        public PaletteState StatePressed { get; } = new PaletteState();
        public PaletteState StateTracking { get; } = new PaletteState();
        public PaletteState StateSelected { get; } = new PaletteState();
        public PaletteState StateCheckedPressed { get; } = new PaletteState();
        public PaletteState OverrideDefault { get; } = new PaletteState();
    }

    public class PanelStyle
    {
        public PaletteBack StateCommon { get; } = new PaletteBack();
    }

    /// <summary>The named styles of the palette's groups (buttons, forms, headers, inputs, tabs, panels).</summary>
    public class PaletteStyles
    {
        public PaletteStates ButtonButtonSpec { get; } = new PaletteStates();
        public PaletteStates ButtonCommon { get; } = new PaletteStates();
        public PaletteStates ButtonForm { get; } = new PaletteStates();
        public PaletteStates ButtonFormClose { get; } = new PaletteStates();
        public PaletteStates ButtonInputControl { get; } = new PaletteStates();
        public PaletteStates FormCommon { get; } = new PaletteStates();
        public PaletteStates HeaderCommon { get; } = new PaletteStates();
        public PaletteStates InputControlCommon { get; } = new PaletteStates();
        public PaletteStates InputControlStandalone { get; } = new PaletteStates();
        public PaletteStates TabCommon { get; } = new PaletteStates();
        public PanelStyle PanelClient { get; } = new PanelStyle();
    }

    public class ContextMenuHighlight
    {
        public PaletteState ItemHighlight { get; } = new PaletteState();
    }

    public class ContextMenuStyle
    {
        public ContextMenuHighlight StateHighlight { get; } = new ContextMenuHighlight();
    }

    /// <summary>Colours and fonts of the tool strips: grip, menu, menu strip and status strip.</summary>
    public class ToolStripColors
    {
        public Color GripLight { get; set; }
        public Color GripDark { get; set; }
        public Color MenuBorder { get; set; }
        public Font MenuStripFont { get; set; }
        public Color MenuStripGradientBegin { get; set; }
        public Color MenuStripGradientEnd { get; set; }
        public Color MenuStripText { get; set; }
        public Font StatusStripFont { get; set; }
        public Color StatusStripGradientBegin { get; set; }
        public Color StatusStripGradientEnd { get; set; }
        public Color StatusStripText { get; set; }
    }

    public class ToolMenuStatusColors
    {
        public ToolStripColors Grip { get; } = new ToolStripColors();
        public ToolStripColors Menu { get; } = new ToolStripColors();
        public ToolStripColors MenuStrip { get; } = new ToolStripColors();
        public ToolStripColors StatusStrip { get; } = new ToolStripColors();
    }

    /// <summary>
    /// Krypton paints the controls that use a palette from its values; this stub only stores them,
    /// and KryptonPanel reads back just PanelStyles.PanelClient's colour.
    /// </summary>
    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        public PaletteMode BasePaletteMode { get; set; }
        public RendererMode BaseRenderMode { get; set; }
        /// <summary>
        /// Krypton gives each group its own type; here every group shares PaletteStyles, so each
        /// carries members its toolkit counterpart lacks.
        /// </summary>
        public PaletteStyles ButtonStyles { get; } = new PaletteStyles();
        public PaletteStates Common { get; } = new PaletteStates();
        public ContextMenuStyle ContextMenu { get; } = new ContextMenuStyle();
        public PaletteStyles FormStyles { get; } = new PaletteStyles();
        public PaletteStyles HeaderStyles { get; } = new PaletteStyles();
        public PaletteStyles InputControlStyles { get; } = new PaletteStyles();
        public PaletteStyles PanelStyles { get; } = new PaletteStyles();
        public PaletteStyles TabStyles { get; } = new PaletteStyles();
        public ToolMenuStatusColors ToolMenuStatus { get; } = new ToolMenuStatusColors();
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Unlike Krypton, where this restyles every control in the global palette mode, setting it
        /// here changes nothing that is drawn.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}

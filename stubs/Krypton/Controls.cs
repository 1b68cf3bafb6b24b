// Stand-in for the Krypton toolkit's controls (ComponentFactory.Krypton.Toolkit, not served by any
// registry here): the plain Windows Forms controls, with the states the form sets on them.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class FormState
    {
        public PaletteState Header { get; } = new PaletteState();
        public InheritBool OverlayHeaders { get; set; }
    }

    public class GridState
    {
        public PaletteBack Background { get; } = new PaletteBack();
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteState DataCell { get; } = new PaletteState();
        public PaletteState HeaderColumn { get; } = new PaletteState();
    }

    public class LabelValues
    {
        private readonly Control owner;

        public LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class KryptonForm : Form
    {
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public FormState StateCommon { get; } = new FormState();
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        /// <summary>Color1 is the panel's back colour.</summary>
        public PaletteBack StateCommon { get; } = new PaletteBack();

        /// <summary>StateCommon's colour, else the form palette's panel colour, else the plain one.</summary>
        public override Color BackColor
        {
            get
            {
                if (!StateCommon.Color1.IsEmpty)
                {
                    return StateCommon.Color1;
                }
                KryptonForm form = FindForm() as KryptonForm;
                if (form != null && form.Palette != null && !form.Palette.PanelStyles.PanelClient.StateCommon.Color1.IsEmpty)
                {
                    return form.Palette.PanelStyles.PanelClient.StateCommon.Color1;
                }
                return base.BackColor;
            }
            set { base.BackColor = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; private set; }
        /// <summary>ShortText's font and colour are the label's.</summary>
        public PaletteContent StateCommon { get; } = new PaletteContent();

        public override Font Font
        {
            get { return StateCommon.ShortText.Font ?? base.Font; }
            set { base.Font = value; }
        }

        public override Color ForeColor
        {
            get { return StateCommon.ShortText.Color1.IsEmpty ? base.ForeColor : StateCommon.ShortText.Color1; }
            set { base.ForeColor = value; }
        }
    }

    public class KryptonDataGridView : DataGridView
    {
        public GridState StateCommon { get; } = new GridState();
        public bool HideOuterBorders { get; set; }
        public PaletteMode PaletteMode { get; set; }

        /// <summary>
        /// Selecting a row in code drops the other rows when MultiSelect is off, as the Windows
        /// grid does; Mono's grid keeps them.
        /// </summary>
        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            if (selected && !MultiSelect)
            {
                ClearSelection();
            }
            base.SetSelectedRowCore(rowIndex, selected);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!StateCommon.Background.Color1.IsEmpty)
            {
                BackgroundColor = StateCommon.Background.Color1;
            }
        }
    }

    public class KryptonContextMenuItem
    {
    }

    public class KryptonContextMenuItems
    {
    }
}

// Stand-in for VXNFramework.Controls.FormBasis.Button (the maker's framework, not served by any
// registry): a button drawn with one image per mouse state.
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Button
{
    public class VXNImageButton : Control
    {
        private bool mouseOver;
        private bool mouseDown;
        private bool toggleSecondaryImage;

        public VXNImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Image MouseNormalStateImage { get; set; }
        public Image MouseOverStateImage { get; set; }
        public Image MouseDownStateImage { get; set; }
        public Image MouseNormalStateImage2ND { get; set; }
        public Image MouseOverStateImage2ND { get; set; }
        public Image MouseDownStateImage2ND { get; set; }
        public bool EnableAutoGrayScale { get; set; }

        /// <summary>While true the *2ND images are shown.</summary>
        public bool ToggleSecondaryImage
        {
            get { return toggleSecondaryImage; }
            set { toggleSecondaryImage = value; Invalidate(); }
        }

        public bool EnabledButton
        {
            get { return Enabled; }
            set { Enabled = value; Invalidate(); }
        }

        private Image CurrentImage
        {
            get
            {
                if (mouseDown)
                {
                    return toggleSecondaryImage ? MouseDownStateImage2ND : MouseDownStateImage;
                }
                if (mouseOver)
                {
                    return toggleSecondaryImage ? MouseOverStateImage2ND : MouseOverStateImage;
                }
                return toggleSecondaryImage ? MouseNormalStateImage2ND : MouseNormalStateImage;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image = CurrentImage;
            if (image == null)
            {
                return;
            }
            if (!Enabled && EnableAutoGrayScale)
            {
                ControlPaint.DrawImageDisabled(e.Graphics, image, 0, 0, BackColor);
                return;
            }
            e.Graphics.DrawImage(image, ClientRectangle);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            mouseOver = false;
            mouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            mouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }
    }
}

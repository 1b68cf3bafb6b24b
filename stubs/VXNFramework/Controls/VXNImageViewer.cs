// Stand-in for VXNFramework.Controls.FormBasis.Viewer.ImageViewer (the maker's framework, not
// served by any registry): a picture box with zoom steps.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Viewer.ImageViewer
{
    public class VXNImageViewer : PictureBox
    {
        private const float ZoomStep = 1.25f;
        /// <summary>Scale of the shown image; 0 shows it as SizeMode places it.</summary>
        private float scale;

        public Color BackColorEX { get; set; }
        public PictureBoxSizeMode DefaultSizeMode { get; set; }
        public object Meta1 { get; set; }
        public bool VisibleContextMenu { get; set; }

        /// <summary>A new image is shown as SizeMode places it.</summary>
        public new Image Image
        {
            get { return base.Image; }
            set { scale = 0; base.Image = value; }
        }

        public void ZoomIn()
        {
            Zoom(ZoomStep);
        }

        public void ZoomOut()
        {
            Zoom(1 / ZoomStep);
        }

        private void Zoom(float factor)
        {
            Image image = base.Image;
            if (image == null)
            {
                return;
            }
            if (scale == 0)
            {
                scale = SizeMode == PictureBoxSizeMode.Zoom
                    ? Math.Min((float)Width / image.Width, (float)Height / image.Height)
                    : 1f;
            }
            scale *= factor;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Image image = base.Image;
            if (scale == 0 || image == null)
            {
                base.OnPaint(pe);
                return;
            }
            int width = (int)(image.Width * scale);
            int height = (int)(image.Height * scale);
            pe.Graphics.Clear(BackColor);
            pe.Graphics.DrawImage(image, (Width - width) / 2, (Height - height) / 2, width, height);
        }
    }
}

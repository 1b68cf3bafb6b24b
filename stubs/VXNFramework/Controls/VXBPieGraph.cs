// Stand-in for VXNFramework.Controls.FormBasis.Graph (the maker's framework, not served by any
// registry): a ring showing a value out of a maximum, with easing, fading and a loading spin.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using VXNFramework.Animation;

namespace VXNFramework.Controls.FormBasis.Graph
{
    public class VXBPieGraph : Control
    {
        private readonly Timer timer = new Timer();
        private int currentValue;
        private int targetValue;
        private int maximum = 100;
        private int fadeSteps;
        private int fadeStep;
        private bool loading;
        private int spinAngle;
        private Action finished;
        private Color pieForeColor;
        private Color pieBackColor;
        private bool initialVisibled = true;

        public VXBPieGraph()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            timer.Interval = 15;
            timer.Tick += OnAnimationTick;
        }

        public Color AlertColor { get; set; }
        public bool AlreadyShowBackground { get; set; }
        public Font CounterFont { get; set; }
        public Color CounterFontColor { get; set; }
        /// <summary>Divisor of the easing step of each frame.</summary>
        public int EasingAmount { get; set; }
        public int EasingSpeed { get; set; }
        public Point InnerDiameterOffset { get; set; }
        public bool IsLoadingAnimation { get; set; }
        public bool NewDesign { get; set; }
        public int NewDesignRingWidth { get; set; }
        public bool RichShowBackMode { get; set; }
        public bool SyncInOutColor { get; set; }
        public Point TextOffset { get; set; }
        public bool VisibleCounter { get; set; }

        public Color PieForeColor
        {
            get { return pieForeColor; }
            set { pieForeColor = value; Invalidate(); }
        }

        public Color PieBackColor
        {
            get { return pieBackColor; }
            set { pieBackColor = value; Invalidate(); }
        }

        /// <summary>Setting it jumps the ring to the value.</summary>
        public int CurrentValue
        {
            get { return currentValue; }
            set { currentValue = value; targetValue = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        /// <summary>When false, the ring stays hidden until it is first used.</summary>
        public bool InitialVisibled
        {
            get { return initialVisibled; }
            set { initialVisibled = value; Visible = value; }
        }

        /// <summary>Moves the value to the target, then calls the callback when not null.</summary>
        public void AnimatePie(int value, Action callback)
        {
            StartAnimation(callback);
            targetValue = value;
        }

        /// <summary>Fades the ring out over the steps, empties it, then calls the callback.</summary>
        public void Fadeout(int steps, Action callback)
        {
            StartAnimation(callback);
            fadeSteps = Math.Max(1, steps);
            fadeStep = fadeSteps;
        }

        public void Reset()
        {
            timer.Stop();
            loading = false;
            fadeStep = 0;
            finished = null;
            CurrentValue = 0;
        }

        public void LoadingAnimationStart()
        {
            StartAnimation(finished);
            loading = true;
        }

        public void LoadingAnimationAbort()
        {
            loading = false;
            Invalidate();
        }

        private void StartAnimation(Action callback)
        {
            Visible = true;
            loading = false;
            fadeStep = 0;
            finished = callback;
            timer.Start();
        }

        private void OnAnimationTick(object sender, EventArgs e)
        {
            Invalidate();
            if (loading)
            {
                spinAngle = (spinAngle + 12) % 360;
                return;
            }
            if (fadeStep > 0)
            {
                if (--fadeStep > 0)
                {
                    return;
                }
                CurrentValue = 0;
            }
            else if (currentValue != targetValue)
            {
                currentValue = VXNEasingController.EasingOutController(currentValue, targetValue, EasingAmount);
                return;
            }
            timer.Stop();
            Action callback = finished;
            finished = null;
            if (callback != null)
            {
                callback();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int thickness = Math.Max(2, Math.Min(Width, Height) / 10);
            Rectangle ring = new Rectangle(thickness, thickness, Width - thickness * 2, Height - thickness * 2);
            int alpha = fadeStep > 0 ? 255 * fadeStep / fadeSteps : 255;
            // The back ring is faint, so the value stays visible when both colours are the same.
            using (Pen back = new Pen(Color.FromArgb(alpha / 3, pieBackColor), thickness))
            using (Pen fore = new Pen(Color.FromArgb(alpha, pieForeColor), thickness))
            {
                g.DrawEllipse(back, ring);
                if (loading)
                {
                    g.DrawArc(fore, ring, spinAngle - 90, 90);
                }
                else if (maximum > 0 && currentValue > 0)
                {
                    g.DrawArc(fore, ring, -90, 360f * Math.Min(currentValue, maximum) / maximum);
                }
            }
        }
    }
}

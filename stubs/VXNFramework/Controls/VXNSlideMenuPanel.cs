// Stand-in for VXNFramework.Controls.FormBasis.Panel (the maker's framework, not served by any
// registry): a panel holding a main panel, with a menu strip that slides in and out beside it.
using System;
using System.Drawing;
using System.Windows.Forms;
using VXNFramework.Animation;

namespace VXNFramework.Controls.FormBasis.Panel
{
    public class MenuPanel : System.Windows.Forms.Panel
    {
    }

    public class VXNSlideMenuPanel : System.Windows.Forms.Panel
    {
        private readonly System.Windows.Forms.Panel menu = new System.Windows.Forms.Panel();
        private readonly Timer timer = new Timer();
        private bool shown;
        private Action hiddenCallback;

        public VXNSlideMenuPanel()
        {
            menu.Dock = DockStyle.Left;
            menu.Width = 0;
            Controls.Add(menu);
            timer.Tick += OnSlideTick;
        }

        public Color BackGroundColor
        {
            get { return menu.BackColor; }
            set { menu.BackColor = value; }
        }

        public Color NormalBackColor { get; set; }
        public Color NormalTextColor { get; set; }
        public Color OverBackColor { get; set; }
        public Color OverTextColor { get; set; }
        public Color DownBackColor { get; set; }
        public int ItemHeight { get; set; }
        public int MenuWidth { get; set; }
        /// <summary>Divisor of the easing step of each slide frame.</summary>
        public int MovingAmount { get; set; }
        /// <summary>Interval between slide frames, in ms.</summary>
        public int SlideTimeSpan { get; set; }

        public bool MenuListAutoScroll
        {
            get { return menu.AutoScroll; }
            set { menu.AutoScroll = value; }
        }

        public bool VisibleMenu
        {
            get { return shown; }
        }

        public bool IsMenuShown
        {
            get { return shown; }
        }

        /// <summary>Puts the main panel inside, filling what the menu leaves.</summary>
        public void SetMainPanel(Control mainPanel)
        {
            Controls.Add(mainPanel);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.BringToFront();
        }

        public void ShowMenu2()
        {
            shown = true;
            hiddenCallback = null;
            StartSlide();
        }

        public void HideMenu2()
        {
            HideMenu2(null);
        }

        /// <summary>Slides the menu in, then calls the callback.</summary>
        public void HideMenu2(Action callback)
        {
            shown = false;
            hiddenCallback = callback;
            StartSlide();
        }

        private void StartSlide()
        {
            timer.Interval = Math.Max(1, SlideTimeSpan);
            timer.Start();
        }

        private void OnSlideTick(object sender, EventArgs e)
        {
            int target = shown ? MenuWidth : 0;
            menu.Width = VXNEasingController.EasingOutController(menu.Width, target, MovingAmount);
            if (menu.Width != target)
            {
                return;
            }
            timer.Stop();
            Action callback = hiddenCallback;
            hiddenCallback = null;
            if (callback != null)
            {
                callback();
            }
        }
    }
}

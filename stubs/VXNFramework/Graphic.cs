// Stand-in for VXNFramework.Graphic and VXNFramework.Animation (the maker's framework, not served
// by any registry): colour mixing, image size reading and an easing step.
using System;
using System.Drawing;
using System.IO;

namespace VXNFramework.Graphic
{
    public static class VXNColorUtil
    {
        /// <summary>The colour mixed toward white by the given fraction.</summary>
        public static Color Lighten(Color color, double amount)
        {
            return Color.FromArgb(color.A,
                (int)(color.R + (255 - color.R) * amount),
                (int)(color.G + (255 - color.G) * amount),
                (int)(color.B + (255 - color.B) * amount));
        }
    }

    public static class VXNImageLoader
    {
        /// <summary>The image's pixel size, read without decoding the pixels.</summary>
        public static Size GetImageSizeReadFromFile(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            using (Image image = Image.FromStream(stream, false, false))
            {
                return image.Size;
            }
        }
    }
}

namespace VXNFramework.Animation
{
    public static class VXNEasingController
    {
        /// <summary>
        /// The next value: closer to target by (target - current) / divisor, by at least 1, never
        /// past it.
        /// </summary>
        public static int EasingOutController(int current, int target, int divisor)
        {
            int step = (target - current) / Math.Max(1, divisor);
            if (step == 0)
            {
                step = Math.Sign(target - current);
            }
            return current + step;
        }
    }
}

// Stand-in: the program's button art is missing from this source, so each image accessor gives a
// blank placeholder, one plain single-colour square.
using System.Drawing;

namespace PNGmicro.Properties
{
    /// <summary>
    /// Every image accessor here returns the same plain 32 by 32 gray square, so images asked for
    /// under different names cannot be told apart by their pixels.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new bitmap is built on each call, so no two callers share an image. Each caller owns
        /// the one it gets, including disposing of it, and each call holds its own GDI+ bitmap
        /// until then.
        /// </summary>
        private static Image Placeholder()
        {
            Bitmap image = new Bitmap(32, 32);
            // The Graphics is disposed before returning, but the bitmap itself must stay
            // undisposed because it is the result.
            using (Graphics graphics = Graphics.FromImage(image))
            {
                // Clear fills every pixel, replacing the new bitmap's transparent contents with
                // opaque gray.
                graphics.Clear(Color.Gray);
            }
            return image;
        }

        /// <summary>
        /// Two calls return different objects with equal pixels, so comparing the results by
        /// reference never finds them equal.
        /// </summary>
        internal static Image fz()
        {
            return Placeholder();
        }

        internal static Image ga()
        {
            return Placeholder();
        }

        internal static Image gc()
        {
            return Placeholder();
        }

        internal static Image gd()
        {
            return Placeholder();
        }

        internal static Image ge()
        {
            return Placeholder();
        }

        internal static Image gf()
        {
            return Placeholder();
        }

        internal static Image gg()
        {
            return Placeholder();
        }

        internal static Image gh()
        {
            return Placeholder();
        }

        internal static Image gi()
        {
            return Placeholder();
        }

        internal static Image gj()
        {
            return Placeholder();
        }

        internal static Image gk()
        {
            return Placeholder();
        }

        internal static Image gl()
        {
            return Placeholder();
        }

        internal static Image gm()
        {
            return Placeholder();
        }

        internal static Image gn()
        {
            return Placeholder();
        }

        internal static Image go()
        {
            return Placeholder();
        }

        internal static Image gp()
        {
            return Placeholder();
        }

        internal static Image gq()
        {
            return Placeholder();
        }

        internal static Image gr()
        {
            return Placeholder();
        }

        internal static Image gs()
        {
            return Placeholder();
        }

        internal static Image gt()
        {
            return Placeholder();
        }

        internal static Image gu()
        {
            return Placeholder();
        }

        internal static Image gv()
        {
            return Placeholder();
        }

        internal static Image gw()
        {
            return Placeholder();
        }

        internal static Image gx()
        {
            return Placeholder();
        }

        internal static Image uo()
        {
            return Placeholder();
        }
    }
}

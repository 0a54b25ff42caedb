using System.Drawing;

namespace LFSPoints.Properties
{
    /// <summary>
    /// The images of the points allocation buttons. The art is missing: each is a blank 16x16 placeholder, framed so
    /// that the flat buttons can be found.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap add
        {
            get { return Placeholder(); }
        }
        internal static Bitmap remove
        {
            get { return Placeholder(); }
        }
        internal static Bitmap edit
        {
            get { return Placeholder(); }
        }
        internal static Bitmap import
        {
            get { return Placeholder(); }
        }
        internal static Bitmap export
        {
            get { return Placeholder(); }
        }

        private static Bitmap Placeholder()
        {
            Bitmap image = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, 15, 15);
            }
            return image;
        }
    }
}

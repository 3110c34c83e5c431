namespace MAIN.Properties
{
    /// <summary>
    /// Hand-written replacement of the generated resource class. The image files are not part of
    /// the sources, so the image is a blank (transparent) placeholder bitmap.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap arrow_circle_16_01
        {
            get { return new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb); }
        }
    }
}

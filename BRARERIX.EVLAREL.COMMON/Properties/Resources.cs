/*
 * Serves the program's images as static Bitmap properties, each of which passes its fixed width
 * and height to Blank on every read. Because every read builds a fresh object, the caller owns the
 * bitmap it receives and should dispose it. Reading a property twice gives two distinct instances,
 * so a reference comparison between two reads never matches.
 */
namespace BRARERIX.EVLAREL.COMMON.Properties
{
    /// <summary>
    /// Hand-written replacement of the generated resource class. The image files are not part of
    /// the sources, so every image is a blank (transparent) placeholder bitmap of a fitting size.
    /// Like the generated class, each call returns a new Bitmap.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Format32bppArgb carries an alpha channel, so the image can blend with what is drawn
        /// beneath it. GDI+ rejects a zero or negative width or height with ArgumentException, so
        /// every size passed here must stay positive.
        /// </summary>
        private static System.Drawing.Bitmap Blank(int width, int height)
        {
            return new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        internal static System.Drawing.Bitmap arrow_000_small_16_01
        {
            get { return Blank(16, 16); }
        }

        internal static System.Drawing.Bitmap imgA
        {
            get { return Blank(20, 20); }
        }

        internal static System.Drawing.Bitmap imgArray
        {
            get { return Blank(40, 22); }
        }

        /// <summary>
        /// The up and down arrows are 9 wide and 20 high; the left and right arrows swap these
        /// sides to 20 by 9.
        /// </summary>
        internal static System.Drawing.Bitmap imgArrowDown
        {
            get { return Blank(9, 20); }
        }

        internal static System.Drawing.Bitmap imgArrowLeft
        {
            get { return Blank(20, 9); }
        }

        internal static System.Drawing.Bitmap imgArrowRight
        {
            get { return Blank(20, 9); }
        }

        internal static System.Drawing.Bitmap imgArrowRightTemp
        {
            get { return Blank(20, 9); }
        }

        internal static System.Drawing.Bitmap imgArrowUp
        {
            get { return Blank(9, 20); }
        }

        /// <summary>
        /// imgBoostPump, imgPermBackP and imgPump all measure 27 by 25. Their small forms below
        /// keep the width of 27 and only drop the height to 20.
        /// </summary>
        internal static System.Drawing.Bitmap imgBoostPump
        {
            get { return Blank(27, 25); }
        }

        internal static System.Drawing.Bitmap imgCham
        {
            get { return Blank(20, 25); }
        }

        internal static System.Drawing.Bitmap imgPX
        {
            get { return Blank(30, 25); }
        }

        internal static System.Drawing.Bitmap imgPXBoost
        {
            get { return Blank(30, 25); }
        }

        internal static System.Drawing.Bitmap imgPermBackP
        {
            get { return Blank(27, 25); }
        }

        internal static System.Drawing.Bitmap imgPump
        {
            get { return Blank(27, 25); }
        }

        internal static System.Drawing.Bitmap imgS
        {
            get { return Blank(20, 20); }
        }

        internal static System.Drawing.Bitmap imgTC
        {
            get { return Blank(30, 25); }
        }

        /// <summary>
        /// The other small forms shrink both sides: imgA at 20 by 20 becomes 12 by 12, and imgPX at
        /// 30 by 25 becomes 20 by 16.
        /// </summary>
        internal static System.Drawing.Bitmap simgA
        {
            get { return Blank(12, 12); }
        }

        internal static System.Drawing.Bitmap simgArray
        {
            get { return Blank(16, 10); }
        }

        internal static System.Drawing.Bitmap simgBoostPump
        {
            get { return Blank(27, 20); }
        }

        internal static System.Drawing.Bitmap simgPX
        {
            get { return Blank(20, 16); }
        }

        internal static System.Drawing.Bitmap simgPXBoost
        {
            get { return Blank(20, 16); }
        }

        internal static System.Drawing.Bitmap simgPermBackP
        {
            get { return Blank(27, 20); }
        }

        internal static System.Drawing.Bitmap simgPump
        {
            get { return Blank(27, 20); }
        }

        internal static System.Drawing.Bitmap simgS
        {
            get { return Blank(12, 12); }
        }

        internal static System.Drawing.Bitmap simgTC
        {
            // simgTC matches simgPX and simgPXBoost at 20 by 16, just as their large forms all
            // share 30 by 25.
            get { return Blank(20, 16); }
        }
    }
}

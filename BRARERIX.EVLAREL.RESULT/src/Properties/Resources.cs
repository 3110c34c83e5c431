// Small replacement for the resx-generated Properties.Resources of this part: the image files are
// not in the tree, so each image is a blank placeholder Bitmap of a plausible size.
namespace BRARERIX.EVLAREL.RESULT.Properties
{
    using System.Drawing;

    internal static class Resources
    {
        private static Bitmap _about;

        /// <summary>Background picture of the About box (frmAbout.picAbout).</summary>
        internal static Bitmap about
        {
            get
            {
                if (_about == null)
                {
                    _about = new Bitmap(656, 469);
                    using (Graphics g = Graphics.FromImage(_about)) g.Clear(Color.White);
                }
                return _about;
            }
        }
    }
}

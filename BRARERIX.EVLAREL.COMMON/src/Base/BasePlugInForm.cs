/*
 * Holds plain data types: two classes with the same numeric and text properties and no behavior,
 * and an image entry that ties a name and one or two owner objects to a rectangle. The rectangle
 * is set only by a constructor and is read afterward through four getters.
 */
using static BRARERIX.EVLAREL.COMMON.Base.Util;
using BRARERIX.EVLAREL.COMMON.Base;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Every property is a settable auto-property, so the doubles start at 0 and the strings at
    /// null until a caller assigns them.
    /// </summary>
    public class listdtIonsP
    {
        public double ION { get; set; }
        public double MG { get; set; }
        public double PPM { get; set; }
        public string OUTUNIT { get; set; }
        public string IONCONC { get; set; }
        public string FEED_PH { get; set; }
        public string TEMPC { get; set; }
        public string TEMPF { get; set; }
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
    }
    /// <summary>
    /// Has the same members as listdtIonsP but is a separate type, so a value of one type must be
    /// copied property by property to become the other.
    /// </summary>
    public class listdtIons
    {
        public double ION { get; set; }
        public double MG { get; set; }
        public double PPM { get; set; }
        public string OUTUNIT { get; set; }
        public string IONCONC { get; set; }
        public string FEED_PH { get; set; }
        public string TEMPC { get; set; }
        public string TEMPF { get; set; }
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
    }

    public class CustomImageList
    {
        public object ParentObj;
        public object UserObj;
        public string ImageName;

        private int _Left;
        private int _Right;
        private int _Top;
        private int _Bottom;
        /// <summary>
        /// The second point's X becomes Right and its Y becomes Top, while the first point's Y
        /// becomes Bottom. For example, pX 10, pY 20, pX1 50 and pY1 80 give Left 10, Bottom 20,
        /// Right 50 and Top 80, and no check orders the values.
        /// </summary>
        public CustomImageList(object pParentObj, string pImageName, int pX, int pY, int pX1, int pY1)
        {
            ParentObj = pParentObj;
            ImageName = pImageName;
            _Left = pX;
            _Right = pX1;
            _Bottom = pY;
            _Top = pY1;
        }
        /// <summary>
        /// Uses the same coordinate mapping as the other constructor and also stores pUserObj,
        /// which the other constructor leaves null.
        /// </summary>
        public CustomImageList(object pParentObj, object pUserObj, string pImageName, int pX, int pY, int pX1, int pY1)
        {
            ParentObj = pParentObj;
            UserObj = pUserObj;
            ImageName = pImageName;
            _Left = pX;
            _Right = pX1;
            _Bottom = pY;
            _Top = pY1;
        }

        public int Left {
            get { return _Left; }
        }
        public int Right {
            get { return _Right; }
        }
        public int Top {
            get { return _Top; }
        }
        public int Bottom {
            get { return _Bottom; }
        }
    }
}

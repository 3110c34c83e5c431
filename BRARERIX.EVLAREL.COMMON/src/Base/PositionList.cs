/*
 * Bundles six values supplied once at construction: three untyped object references, a position
 * name, tooltip text and a tag. The references and name stay public fields, the tooltip can be
 * replaced through its property, and the tag stays fixed.
 */
namespace BRARERIX.EVLAREL.COMMON.Base
{
    public class PositionList
    {
        public object ParentObj;         // 위치를 기준잡을 객체 변수
        public object LabelObj;          // 적용 객체 변수(Form, UserControl , Tab ...)
        public object ToolTipObj;       // tooltip 을 적용시킬 버튼객체
        /// <summary>
        /// Free text; nothing here checks it against the side names listed.
        /// </summary>
        public string PositonName;      // Left ,  Top , Right , Bottom

        private string _ToolTip;
        private string _Tag;
        public PositionList(object pParentObj , object pLabelObj , object pToolTipObj, string pPositionName , string pToolTip , string pTag)
        {
            this.ParentObj = pParentObj;
            this.LabelObj = pLabelObj;
            this.ToolTipObj = pToolTipObj;
            this.PositonName = pPositionName;
            this._ToolTip = pToolTip;
            this._Tag = pTag;
        }

        public string ToolTip
        {
            get
            {
                return _ToolTip;
            }
            set
            {
                _ToolTip = value;
            }
        }

        /// <summary>
        /// There is no setter, so the constructor's tag value is fixed for the object's lifetime.
        /// </summary>
        public string Tag
        {
            get
            {
                return _Tag;
            }
        }

    }

}

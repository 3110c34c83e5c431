/*
 * Extends the WinForms button so that at run time it can be used only when a privilege comparison
 * passes and its own enabled flag is set. The ButtonPrivilege, FormPrivilege and Enabled setters
 * each store their value and then call SetEnabledButton, which recomputes base.Enabled from all
 * three fields, so they can be set in any order. The constructor applies a fixed flat look, font,
 * image and size.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public class Button : System.Windows.Forms.Button
    {
        /// <summary>
        /// Init BaseButton Component
        /// </summary>
        public Button()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 버튼의 활성화 권한
        /// </summary>
        [Category("BRARERIX")]
        [DefaultValue(1)]
        [Description("버튼의 활성화 권한을 지정하거나 반환합니다.")]
        public int ButtonPrivilege
        {
            get { return _ButtonPrivilege; }
            set
            {
                _ButtonPrivilege = value;
                SetEnabledButton();
            }
        }
        /// <summary>
        /// 버튼의 LanguageID를 설정합니다
        /// </summary>
        [Category("BRARERIX")]
        [DefaultValue(null)]
        [Description("버튼의 LanguageID를 설정합니다.")]
        public string LanguageID
        {
            // Only stored and returned, because nothing in this class reads it.
            get { return _LanguageID; }
            set
            {
                _LanguageID = value;
            }
        }
        private string _LanguageID;

        /// <summary>
        /// Form에서 지정한 권한
        /// </summary>
        [Browsable(false)]
        public int FormPrivilege
        {
            get { return _FormPrivilege; }
            set
            {
                _FormPrivilege = value;
                SetEnabledButton();
            }
        }

        /// <summary>
        /// 버튼의 활성화 여부
        /// </summary>
        public new bool Enabled
        {
            // Returns the requested flag, not base.Enabled, so it can read true while the button
            // is still disabled by privilege.
            get { return _Enabled; }
            set
            {
                _Enabled = value;
                SetEnabledButton();
            }
        }
        private bool _Enabled = true;

        /// <summary>
        /// Starts at 1 while FormPrivilege starts at 0, so a new button stays disabled at run time
        /// until the form assigns a privilege of at least 1.
        /// </summary>
        private int _ButtonPrivilege = 1;

        private int _FormPrivilege = 0;

        /// <summary>
        /// 버튼의 활성화하는 여부를 설정
        /// </summary>
        private void SetEnabledButton()
        {
            // In design mode privileges are ignored so the button stays editable. At run time,
            // ButtonPrivilege 2 with FormPrivilege 1 disables the button even when Enabled is
            // true, while 2 with 2 enables it.
            try
            {
                // 디자인 모드인 경우
                if (this.DesignMode)
                    base.Enabled = _Enabled;
                // 실행모드인 경우
                else
                    base.Enabled = (_ButtonPrivilege <= _FormPrivilege) && _Enabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer에서 닫을 때 사용하는 변수
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 메모리 해제: Visual Studio 에서 생성한 코드
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during an explicit dispose and only when one
            // exists, and then always passes the call on to the base button.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 초기화: Visual Studio 에서 생성한 코드
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseButton
            // 
            this.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.BackColor = System.Drawing.Color.White;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Image = BRARERIX.EVLAREL.COMMON.Properties.Resources.arrow_000_small_16_01;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Size = new System.Drawing.Size(77, 27);
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}

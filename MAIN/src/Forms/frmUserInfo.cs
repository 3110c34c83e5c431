/*
 * Loads the program settings and user profile from Config into the dialog's combos and text boxes,
 * and writes the changed values back when OK is pressed. On load, each combo gets its list before
 * SelectValue picks the stored value, so the order of those steps matters. OK checks the two
 * separators before anything is saved, so a rejected entry writes nothing. Every setting then goes
 * through Save, which returns the new value for Config and writes the key only when it differs. A
 * language change is found by comparing against the value read before saving.
 */
using System;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    /// <summary>
    /// Options › Configuration Setting: the program settings (language, default units, number
    /// separators) and the user profile shown in the project box (project name, projected by,
    /// company, e-mail, web site). Values are read from Config and, on OK, written back to Config
    /// and to the appSettings of the program's .config file with Util.AddUpdateAppSettings (the keys
    /// Config.GetConfig reads). Only changed keys are written. bLangChanged is true when OK changed
    /// the language; the message table is then already reloaded (Config.GetDomain) for the caller
    /// to re-translate its screen.
    /// </summary>
    public partial class frmUserInfo : frmBase
    {
        /// <summary>True when the language was changed and applied.</summary>
        public bool bLangChanged { get; private set; }

        public frmUserInfo()
        {
            InitializeComponent();
        }

        private void frmUserInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Labels are translated first; a key with no message keeps the designer text, as
                // TextOf shows.
                MultiLang();

                // Each pair is value then display text: the first string is what SelectValue
                // matches, ValueOf returns and the OK handler compares with "Spanish". The lists
                // must be filled before the SelectValue calls below, which need items to select.
                cboLanguage.SetItemList(new string[][]
                {
                    new string[] {"English", "English"},
                    new string[] {"Spanish", "Español"},
                });
                // Same codes as the unit combos of the main window.
                cboFlow.SetItemList(new string[][]
                {
                    new string[] {"M3/HR", "m3/hr"},
                    new string[] {"GPM", "GPM"},
                    new string[] {"GPD", "GPD"},
                    new string[] {"M3/DAY", "m3/day"},
                });
                cboFlux.SetItemList(new string[][]
                {
                    new string[] {"lmh", "lmh"},
                    new string[] {"gfd", "gfd"},
                });
                cboPressure.SetItemList(new string[][]
                {
                    new string[] {"Kg/cm2", "Kg/cm2"},
                    new string[] {"Bar", "Bar"},
                    new string[] {"atm", "atm"},
                    new string[] {"psig", "psig"},
                    new string[] {"kPa", "kPa"},
                });
                cboTemp.SetItemList(new string[][]
                {
                    new string[] {"C", "C"},
                    new string[] {"F", "F"},
                });
                cboDecimal.SetItemList(new string[][]
                {
                    new string[] {".", ". (point)"},
                    new string[] {",", ", (comma)"},
                });
                // Offers a comma and a point like cboDecimal, so the user can pick the same
                // character in both; the OK handler rejects that case.
                cboGroup.SetItemList(new string[][]
                {
                    new string[] {",", ", (comma)"},
                    new string[] {".", ". (point)"},
                    new string[] {" ", "(space)"},
                    new string[] {"'", "' (apostrophe)"},
                });

                // Config values are placed only after every list is filled; a stored value that is
                // not in a list falls back to that list's first item.
                SelectValue(cboLanguage, Config.Language);
                SelectValue(cboFlow, Config.Flow);
                SelectValue(cboFlux, Config.Flux);
                SelectValue(cboPressure, Config.Pressure);
                SelectValue(cboTemp, Config.Temp);
                SelectValue(cboDecimal, Config.DecimalSeperator);
                SelectValue(cboGroup, Config.GroupSeperator);

                txtProjectName.Text = Config.ProjectName;
                txtProjectedBy.Text = Config.ProjectedBy;
                txtCompany.Text = Config.Company;
                txtEMail.Text = Config.EMail;
                txtWebSite.Text = Config.WebSite;
            }
            catch (Exception ex)
            {
                // A failure here leaves the dialog open, with whatever was filled so far.
                ShowErrMsg(ex);
            }
        }

        /// <summary>Selects pValue, or the first item when it is not in the list.</summary>
        private static void SelectValue(BRARERIX.EVLAREL.COMMON.Controls.ComboBox cbo, string pValue)
        {
            // A null setting becomes "", which matches no item. For example, a null Config.Flux
            // leaves the index below zero, and the next step selects "m3/hr".
            cbo.SelectedValue = pValue ?? "";
            // The Items.Count check keeps an empty list from being given index 0.
            if (cbo.SelectedIndex < 0 && cbo.Items.Count > 0)
            {
                cbo.SelectedIndex = 0;
            }
        }

        private static string ValueOf(BRARERIX.EVLAREL.COMMON.Controls.ComboBox cbo)
        {
            // No selection gives "", which Save then compares like any other value.
            return cbo.SelectedValue == null ? "" : cbo.SelectedValue.ToString();
        }

        private void MultiLang()
        {
            Text = TextOf("MAINDLG.UITITLE", Text);
            grpProgram.Text = TextOf("MAINDLG.UIPROGRAM", grpProgram.Text);
            grpUser.Text = TextOf("MAINDLG.UIUSER", grpUser.Text);
            lblLanguage.Text = TextOf("MAINDLG.UILANGUAGE", lblLanguage.Text);
            lblFlow.Text = TextOf("MAINDLG.UIFLOW", lblFlow.Text);
            lblFlux.Text = TextOf("MAINDLG.UIFLUX", lblFlux.Text);
            lblPressure.Text = TextOf("MAINDLG.UIPRESSURE", lblPressure.Text);
            lblTemp.Text = TextOf("MAINDLG.UITEMP", lblTemp.Text);
            lblDecimal.Text = TextOf("MAINDLG.UIDECIMAL", lblDecimal.Text);
            lblGroup.Text = TextOf("MAINDLG.UIGROUP", lblGroup.Text);
            lblProjectName.Text = TextOf("MAINDLG.UIPROJECT", lblProjectName.Text);
            lblProjectedBy.Text = TextOf("MAINDLG.UIPROJECTEDBY", lblProjectedBy.Text);
            lblCompany.Text = TextOf("MAINDLG.UICOMPANY", lblCompany.Text);
            lblEMail.Text = TextOf("MAINDLG.UIEMAIL", lblEMail.Text);
            lblWebSite.Text = TextOf("MAINDLG.UIWEBSITE", lblWebSite.Text);
            btn_OK.Text = TextOf("MAINDLG.OK", btn_OK.Text);
            btn_Cancel.Text = TextOf("MAINDLG.CANCEL", btn_Cancel.Text);
        }

        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            // A null or empty message means the key is untranslated, so the current control text
            // stays.
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string sDecimal = ValueOf(cboDecimal);
                string sGroup = ValueOf(cboGroup);
                // Checked before any Save call, so nothing reaches Config or the .config file when
                // both separators are equal, for example "," and ",".
                if (sDecimal == sGroup)
                {
                    MessageBox.Show(TextOf("MAINDLG.UISEPSAME", "The decimal separator and the group separator must differ."),
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Read before Save overwrites Config.Language; the comparison below needs the old
                // value.
                string sOldLanguage = Config.Language;

                // Save gets the current Config value as the old one and returns the combo value,
                // so Config always takes the new value even when nothing is written.
                Config.Language = Save("Language", Config.Language, ValueOf(cboLanguage));
                Config.Flow = Save("Flow", Config.Flow, ValueOf(cboFlow));
                Config.Flux = Save("Flux", Config.Flux, ValueOf(cboFlux));
                Config.Pressure = Save("Pressure", Config.Pressure, ValueOf(cboPressure));
                Config.Temp = Save("Temp", Config.Temp, ValueOf(cboTemp));
                Config.DecimalSeperator = Save("DecimalSeperator", Config.DecimalSeperator, sDecimal);
                Config.GroupSeperator = Save("GroupSeperator", Config.GroupSeperator, sGroup);
                // The CSM separators follow the saved ones in memory, but no key of their own is
                // written.
                Config.CSMDecimalSeperator = Config.DecimalSeperator;
                Config.CSMGroupSeperator = Config.GroupSeperator;

                // Trimmed first, so " Plant A " is stored as "Plant A", and a value that differs
                // from the stored one only by outer spaces is not rewritten.
                Config.ProjectName = Save("ProjectName", Config.ProjectName, txtProjectName.Text.Trim());
                Config.ProjectedBy = Save("ProjectedBy", Config.ProjectedBy, txtProjectedBy.Text.Trim());
                Config.Company = Save("Company", Config.Company, txtCompany.Text.Trim());
                Config.EMail = Save("EMail", Config.EMail, txtEMail.Text.Trim());
                Config.WebSite = Save("WebSite", Config.WebSite, txtWebSite.Text.Trim());

                // Any language other than "Spanish" gets the enUS culture.
                Config.DefaultCultureInfo = Config.Language == "Spanish" ? Config.esES : Config.enUS;

                // GetDomain reloads the messages only when the language really changed; choosing
                // the same language again leaves bLangChanged false.
                if (Config.Language != sOldLanguage)
                {
                    // The caller re-translates its screen right after the dialog closes.
                    Config.GetDomain();
                    bLangChanged = true;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>Writes pKey to the .config file when the value changed; returns the new value.</summary>
        private static string Save(string pKey, string pOld, string pNew)
        {
            // A null old value counts as "", so a null setting left empty writes nothing. The
            // comparison is case-sensitive: an old "gpm" against the new "GPM" is written.
            if (pNew != (pOld ?? ""))
            {
                Util.AddUpdateAppSettings(pKey, pNew);
            }
            return pNew;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves Config, the .config file and bLangChanged untouched.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

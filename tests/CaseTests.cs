/*
 * Drives the main window through members reached by name with Field and Call, as a user would, to
 * check that design cases stay apart. The first test enters distinct values for two cases and
 * expects each set to return when its case is picked again. The second test expects a case holding
 * an unreadable stored value to give one identical message both when it is selected and when the
 * result is calculated.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>Design cases on the main window: add one, switch between them.</summary>
    public class CaseTests : ProgramTest
    {
        [Fact]
        public void AddedCaseIsSelectedAndEachCaseKeepsItsOwnNoteDoseAndPassTwoPh()
        {
            using (var form = OpenMain())
            {
                var cases = Field<ComboBox>(form, "cboCaseCount");
                var note = Field<TextBox>(form, "txtCaseInfo");
                var dose = Field<TextBox>(form, "txtChemicalDosingrate");
                var pass2pH = Field<NumericUpDown>(form, "num2ndAdjustedpH");

                // Case 1's values are set before btn_CasePlus_Click and case 2's after it, so each
                // case holds its own values for the switches below to bring back.
                note.Text = "first";
                dose.Text = "5.5";
                pass2pH.Value = 6.2m;
                Call(form, "btn_CasePlus_Click", null, EventArgs.Empty);
                Assert.Equal(2, cases.Items.Count);
                // The combo text shows the position and the count, so "(2/2)" proves the new case
                // became the selected one.
                Assert.Equal("(2/2) Case2", cases.Text);
                note.Text = "second";
                dose.Text = "7.5";
                pass2pH.Value = 8.1m;

                // As the user does: clicking the combo keeps the shown case, then another is picked.
                Call(form, "cboCaseCount_Click", null, EventArgs.Empty);
                // Cases are switched by value, with 1 and 2 standing for the two cases.
                cases.SelectedValue = 1;
                Assert.Equal(new object[] { "first", "5.5", 6.2m }, new object[] { note.Text, dose.Text, pass2pH.Value });
                Call(form, "cboCaseCount_Click", null, EventArgs.Empty);
                cases.SelectedValue = 2;
                Assert.Equal(new object[] { "second", "7.5", 8.1m }, new object[] { note.Text, dose.Text, pass2pH.Value });
            }
        }

        [Fact]
        public void CaseWithAValueThatDoesNotReadSaysSoWhenLoadedAndWhenCalculated()
        {
            using (var form = OpenMain())
            {
                var cases = Field<ComboBox>(form, "cboCaseCount");
                Call(form, "btn_CasePlus_Click", null, EventArgs.Empty);
                Call(form, "cboCaseCount_Click", null, EventArgs.Empty);
                // Case 1's anion total (case row 8) as a damaged file might hold it.
                Config.dtCase.Rows[8]["COLUMN_1"] = "x";

                // Each action must yield exactly one string from While, and the two strings must
                // be equal.
                string error = Assert.Single(While(() => cases.SelectedValue = 1));
                Assert.Equal(error, Assert.Single(While(() => Call(form, "btn_Result_Click", null, EventArgs.Empty))));
                Assert.StartsWith("message: ", error);
            }
        }
    }
}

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
        public void AddedCaseIsSelectedAndEachCaseKeepsItsOwnNote()
        {
            using (var form = OpenMain())
            {
                var cases = Field<ComboBox>(form, "cboCaseCount");
                var note = Field<TextBox>(form, "txtCaseInfo");

                note.Text = "first";
                Call(form, "btn_CasePlus_Click", null, EventArgs.Empty);
                Assert.Equal(2, cases.Items.Count);
                Assert.Equal("(2/2) Case2", cases.Text);
                note.Text = "second";

                // As the user does: clicking the combo keeps the shown case, then another is picked.
                Call(form, "cboCaseCount_Click", null, EventArgs.Empty);
                cases.SelectedValue = 1;
                Assert.Equal("first", note.Text);
                Call(form, "cboCaseCount_Click", null, EventArgs.Empty);
                cases.SelectedValue = 2;
                Assert.Equal("second", note.Text);
            }
        }
    }
}

/*
 * Drives the OTHERMASTER form through eight of its master tabs in turn and checks each against the
 * TELRONO_MASTER table. For each tab, in this order, it tries a blank name, saves a new one, tries
 * the same name again, then deletes it through its grid. Each step relies on the row left by the
 * step before. One form and one tooltip serve every tab, and the database is reset only once, so
 * every count is filtered by MASTERTYPE to keep tabs apart.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    public class OtherMasterTests
    {
        [Fact]
        public void EachTabAddsRefusesEmptyAndDuplicateListsAndDeletes()
        {
            TestDb.Reset();
            Ui.Clear();
            var form = new OTHERMASTER();
            form.Show();
            // Each row holds the tab page, its name combo, its grid and the MASTERTYPE value saved
            // for that tab; the last type, "LEAD STATUS", has a space the control names lack.
            var tabs = new[,]
            {
                { "tbDISEASE", "cmbDISEASENAME", "dgvDISEASE", "DISEASE" },
                { "tbMS", "cmbMSNAME", "dgvMSMASTER", "MS" },
                { "tbREACHUS", "cmbREACHUS", "dgvREACHUS", "REACHUS" },
                { "tbEDUCATION", "cmbEDUCATION", "dgvEDUCATION", "EDUCATION" },
                { "tbOCCUPATION", "cmbOCCUPATION", "dgvOCCUPATION", "OCCUPATION" },
                { "tbTEST", "cmbTEST", "dgvTEST", "TEST" },
                { "tbEXAMINATION", "cmbEXAMINATION", "dgvEXAMINATION", "EXAMINATION" },
                { "tbLEADSTATUS", "cmbLEADSTATUS", "dgvLEADSTATUS", "LEAD STATUS" },
            };
            var tip = Ui.Get<ToolTip>(form, "toolTip");
            for (int i = 0; i < tabs.GetLength(0); i++)
            {
                string type = tabs[i, 3];
                Ui.Get<TabControl>(form, "tbcMASTER").SelectedTab = Ui.Get<TabPage>(form, tabs[i, 0]);
                // Lets the form handle the tab change before its controls are read and used.
                Application.DoEvents();
                var combo = Ui.Get<ComboBox>(form, tabs[i, 1]);
                var grid = Ui.Get<DataGridView>(form, tabs[i, 2]);

                // Two spaces, so a name of only whitespace must count as EMPTY.
                combo.Text = "  ";
                Ui.Click(form, "btnOK");
                Assert.Equal("EMPTY", tip.ToolTipTitle);

                combo.Text = "Entry " + type;
                Ui.Click(form, "btnOK");
                Assert.Equal("SAVED SUCCESSFULLY", Ui.Messages[Ui.Messages.Count - 1]);
                // Matching both type and name shows the row was saved once under this tab's type.
                Assert.Equal(1L, TestDb.Scalar("select count(*) from TELRONO_MASTER where MASTERTYPE=@t and MASTERNAME=@n", "@t", type, "@n", "Entry " + type));
                Assert.Contains(combo.Items.Cast<object>(), item => combo.GetItemText(item) == "Entry " + type);
                // The new name must show in the first row's second column.
                Assert.Equal("Entry " + type, grid.Rows[0].Cells[1].FormattedValue);

                combo.Text = "Entry " + type;
                Ui.Click(form, "btnOK");
                Assert.Equal("DUPLICATE", tip.ToolTipTitle);
                // The count by type alone staying at 1 shows the duplicate was refused and not
                // stored.
                Assert.Equal(1L, TestDb.Scalar("select count(*) from TELRONO_MASTER where MASTERTYPE=@t", "@t", type));

                // A click on the DELETE header (row -1) deletes nothing and throws nothing.
                Ui.Call(form, tabs[i, 2] + "_CellContentClick", grid, new DataGridViewCellEventArgs(2, -1));
                Assert.Equal(1L, TestDb.Scalar("select count(*) from TELRONO_MASTER where MASTERTYPE=@t", "@t", type));
                // Cell 2 of row 0 is the delete cell of the only row, so the type's count and the
                // grid both drop to zero.
                Ui.Call(form, tabs[i, 2] + "_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_MASTER where MASTERTYPE=@t", "@t", type));
                Assert.Equal(0, grid.Rows.Count);
            }
            form.Close();
        }
    }
}

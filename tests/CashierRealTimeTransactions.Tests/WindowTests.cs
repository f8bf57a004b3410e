/*
 * Drives SaveTransactionForm with no user input. Open shows the form and pumps messages, Click
 * presses a button found by control name and returns lblMessage's text, Save types a member ID
 * first, and Saved counts that member's PosHistory rows. Expected POS, receipt and members come
 * from the tests' settings and the seeded database.
 */
using System.Linq;
using System.Windows.Forms;
using Telmevan.QuareDex;
using Telmevan.QuareDex.Filter;
using Telmevan.QuareDex.Models;
using Xunit;

namespace CashierRealTimeTransactions.Tests
{
    [Collection("stand-ins")]
    public class WindowTests
    {
        private readonly StandIns _standIns;

        public WindowTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        private static SaveTransactionForm Open()
        {
            // Show must come first, because PerformClick does nothing on a button that cannot be
            // selected, as on a hidden form.
            var form = new SaveTransactionForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Controls[name] finds a control by the Name set in InitializeComponent; DoEvents runs
        /// queued messages before the label is read.
        /// </summary>
        private static string Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
            Application.DoEvents();
            return form.Controls["lblMessage"].Text;
        }

        private static string Save(Form form, string memberId)
        {
            form.Controls["txtMemberID"].Text = memberId;
            return Click(form, "btnSave");
        }

        private static int Saved(string memberId)
        {
            return new ContactRepository().GetAllPostHistories().Count(h => h.MemberID == memberId);
        }

        [Fact]
        public void WindowOpensWithItsControlsAndThePosNumberSetting()
        {
            using (SaveTransactionForm form = Open())
            {
                Assert.True(form.Visible);
                string[] names = form.Controls.Cast<Control>().Select(c => c.Name).ToArray();
                Assert.Equal(new[] { "lblPosNo", "txtPosNo", "btnLoad", "gridTransactions", "lblMemberID", "txtMemberID", "btnSave", "lblMessage" }, names);
                // Filled from the PosNo setting of the tests' configuration.
                Assert.Equal("001", form.Controls["txtPosNo"].Text);
            }
        }

        [Fact]
        public void LoadShowsTheLatestReceiptOfThePos()
        {
            using (SaveTransactionForm form = Open())
            {
                Assert.Equal("", Click(form, "btnLoad"));
                var grid = (DataGridView)form.Controls["gridTransactions"];
                // User row adding is off, so the row count is just the receipt's two lines; the
                // generated columns take the line's property names.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Contains("bf.Sundae", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductName"].Value));

                // Loading an unknown POS replaces the list, so the grid empties.
                form.Controls["txtPosNo"].Text = "999";
                Assert.Equal(Constants.Message.NoTransaction, Click(form, "btnLoad"));
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void SaveKeepsTheReceiptOnceAndSendsTheMemberToTheCrm()
        {
            using (SaveTransactionForm form = Open())
            {
                Click(form, "btnLoad");
                Assert.Equal(Constants.Message.SaveSuccess, Save(form, "M002"));
                Assert.Equal(2, Saved("M002"));
                Assert.Contains("\"MemberID\":\"M002\"", _standIns.CrmContact("M002"));

                // Both lines are already held by M002, so nothing new is written.
                Assert.Equal(Constants.Message.NoTransaction, Save(form, "M002"));
                Assert.Equal(2, Saved("M002"));
            }
        }

        [Fact]
        public void SaveChecksTheMemberAndTheCardOfEveryLine()
        {
            using (SaveTransactionForm form = Open())
            {
                // Before Load the list is empty, so even a known member gets NoTransaction.
                Assert.Equal(Constants.Message.NoTransaction, Save(form, "M003"));
                Click(form, "btnLoad");
                Assert.Equal(Constants.Message.NoExistsMemberNo, Save(form, ""));
                Assert.Equal(Constants.Message.NoExistsMemberNo, Save(form, "NOBODY"));
                // M003 exists but fails the card check, and nothing is written for it.
                Assert.Equal(Constants.Message.CardInvalid, Save(form, "M003"));
                Assert.Equal(0, Saved("M003"));
            }
        }

        [Fact]
        public void SaveWithTheCrmStoppedSavesNothing()
        {
            // W002 gets the card type that passes for M002, so only the stopped CRM can fail the
            // save.
            new ContactRepository().AddContactFromZoho(new ContactModel { Contact = new Contact { MemberID = "W002", Name = "Window Member", CardType = "bestfriend" } });
            using (SaveTransactionForm form = Open())
            {
                Click(form, "btnLoad");
                _standIns.StopCrm();
                try
                {
                    Assert.Equal(Constants.Message.UpdateMemberInfoFail, Save(form, "W002"));
                }
                finally
                {
                    // Restarted even if the assertion fails, so later tests still reach the CRM.
                    _standIns.StartCrm();
                }
                Assert.Equal(0, Saved("W002"));
            }
        }
    }
}

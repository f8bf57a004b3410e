using System.Linq;
using System.Windows.Forms;
using Telmevan.QuareDex.Filter;
using Xunit;

namespace CashierRealTimeTransactions.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowOpensWithItsControlsAndThePosNumberSetting()
        {
            using (SaveTransactionForm form = new SaveTransactionForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                string[] names = form.Controls.Cast<Control>().Select(c => c.Name).ToArray();
                Assert.Equal(new[] { "lblPosNo", "txtPosNo", "btnLoad", "gridTransactions", "lblMemberID", "txtMemberID", "btnSave", "lblMessage" }, names);
                Assert.Equal("001", form.Controls["txtPosNo"].Text);
            }
        }
    }
}

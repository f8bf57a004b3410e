/*
 * Lets a cashier load the latest receipt of a POS and record its lines against a member. Load
 * replaces _transactions with what EASIRpository returns and binds that list to the grid. Save
 * works only on that list: it checks the member, the card type of every line and which lines the
 * member already holds, then stores the rest through ContactRepository and shows the outcome in
 * lblMessage. Until Load has found lines, Save reports no transaction.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Telmevan.QuareDex.Models;

namespace Telmevan.QuareDex.Filter
{
    public partial class SaveTransactionForm : Form
    {
        private List<IcePosModel> _transactions = new List<IcePosModel>();

        public SaveTransactionForm()
        {
            InitializeComponent();
            txtPosNo.Text = ConfigurationManager.AppSettings["PosNo"];
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            using (EASIRpository repository = new EASIRpository())
                _transactions = repository.GetTransactionList(txtPosNo.Text.Trim());
            gridTransactions.DataSource = _transactions;
            lblMessage.Text = _transactions.Count == 0 ? Constants.Message.NoTransaction : String.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            lblMessage.Text = SaveTransaction(txtMemberID.Text.Trim());
        }

        private string SaveTransaction(string memberId)
        {
            // An empty member ID gets the same message as an unknown member.
            if (memberId.Length == 0)
                return Constants.Message.NoExistsMemberNo;
            if (_transactions.Count == 0)
                return Constants.Message.NoTransaction;

            Contact contact;
            List<IcePosModel> newLines;
            using (ContactRepository repository = new ContactRepository())
            {
                contact = repository.GetContactByMemberID(memberId);
                if (contact == null)
                    return Constants.Message.NoExistsMemberNo;
                CheckCardModel card = CheckCard(contact, _transactions);
                if (card.Message != null)
                    return card.Message;
                // ToList runs CheckPosHitory for every line while the repository is still open; a
                // deferred query would call it after disposal. Lines this member already holds are
                // dropped, so saving the same receipt twice ends in NoTransaction.
                newLines = _transactions.Where(o => !repository.CheckPosHitory(o, contact.MemberID)).ToList();
            }
            if (newLines.Count == 0)
                return Constants.Message.NoTransaction;

            string result;
            // A missing UserId setting becomes 0 through Convert.ToInt32, and a non-numeric one
            // throws.
            using (ContactRepository repository = new ContactRepository())
                result = repository.SavePosHistory(newLines, contact,
                    Convert.ToInt32(ConfigurationManager.AppSettings["UserId"]),
                    ConfigurationManager.AppSettings[Constants.LocationCode]);
            // Only the exact reply "Success!" is swapped for SaveSuccess; any other text, such as
            // a CRM failure message, is shown unchanged.
            return result == "Success!" ? Constants.Message.SaveSuccess : result;
        }

        private CheckCardModel CheckCard(Contact contact, List<IcePosModel> lines)
        {
            // Only the two known contact card types map to a line card name; any other type leaves
            // card null and fails the check.
            string card = contact.CardType == ContactRepository.BEST_FRIEND ? EASIRpository.BEST_FRIEND
                : contact.CardType == ContactRepository.FRIEND ? EASIRpository.FRIEND : null;
            // Each line's CardType is a ';'-separated list that must contain the mapped name
            // exactly, so a line "A;B" passes a contact mapped to B, and a null CardType counts as
            // empty and fails.
            bool valid = card != null && lines.All(o => (o.CardType ?? String.Empty).Split(';').Contains(card));
            return new CheckCardModel { Message = valid ? null : Constants.Message.CardInvalid };
        }
    }
}

/*
 * Runs SavePosHistory against both servers. A save writes one PosHistory row per receipt line for
 * the member and posts the contact to the CRM server; when the CRM refuses, no row is written.
 * UpdateRemoteContact is checked to report failure in its reply rather than throw.
 */
using System.Linq;
using Telmevan.QuareDex.Models;
using Xunit;

namespace CashierRealTimeTransactions.Tests
{
    [Collection("stand-ins")]
    public class SaveTests
    {
        private readonly StandIns _standIns;

        public SaveTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        [Fact]
        public void SaveReachesTheCrmAndKeepsTheReceiptLinesOnTheMember()
        {
            var lines = new EASIRpository().GetTransactionList("001");
            var contact = new Contact { MemberID = "S001", Name = "Save Member", CardType = "bestfriend" };

            // The contact is built here, not stored, so SavePosHistory works from the object
            // alone; user 7 and HCM01 come back as CreateBy and Location.
            Assert.Equal("Success!", new ContactRepository().SavePosHistory(lines, contact, 7, "HCM01"));

            var saved = new ContactRepository().GetAllPostHistories().Where(h => h.MemberID == "S001").ToList();
            Assert.Equal(2, saved.Count);
            PosHistory sundae = saved.Single(h => h.ProductCode == "P100");
            // TranNo, PayAmt and Quality are copied from the line's TransactionNo, Price and
            // Quality.
            Assert.Equal("000102", sundae.TranNo);
            Assert.Equal("001", sundae.PosNo);
            Assert.Equal(35000.50m, sundae.PayAmt);
            Assert.Equal(2, sundae.Quality);
            Assert.Equal(7, sundae.CreateBy);
            Assert.Equal("HCM01", sundae.Location);
            Assert.Contains("\"MemberID\":\"S001\"", _standIns.CrmContact("S001"));
            // CheckPosHitory is per member: the same line counts as saved for S001 only.
            Assert.True(new ContactRepository().CheckPosHitory(lines[0], "S001"));
            Assert.False(new ContactRepository().CheckPosHitory(lines[0], "M003"));
        }

        [Fact]
        public void SaveThatTheCrmRefusesLeavesNothing()
        {
            var lines = new EASIRpository().GetTransactionList("001");
            // '&' is not escaped in the query, so the CRM reads another member ID than the posted contact's
            var contact = new Contact { MemberID = "R&1", Name = "Refused Member" };

            // The repository's refusal text comes back unchanged, and no rows remain for the
            // member.
            Assert.Equal("Không cập nhật thông tin thành viên.", new ContactRepository().SavePosHistory(lines, contact, 7, "HCM01"));
            Assert.DoesNotContain(new ContactRepository().GetAllPostHistories(), h => h.MemberID == "R&1");
        }

        [Fact]
        public void UpdateRemoteContactFailsWhenNothingListens()
        {
            // Nothing listens on port 1 of the local host, so the call cannot connect.
            var reply = new ContactRepository().UpdateRemoteContact(new Contact { MemberID = "M001" }, "127.0.0.1:1");

            Assert.False(reply.Success);
            Assert.False(string.IsNullOrEmpty(reply.Message));
        }
    }
}

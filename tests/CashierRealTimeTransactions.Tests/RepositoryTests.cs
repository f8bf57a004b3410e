/*
 * Checks the read and write methods of EASIRpository and ContactRepository against the seeded
 * database of the SQL server that StandIns starts. Expected values are the seeded rows, so tests
 * that write put the data back before they end. Each check builds a fresh repository, so it reads
 * through a new context.
 */
using System;
using System.Linq;
using Telmevan.QuareDex.Models;
using Xunit;

namespace CashierRealTimeTransactions.Tests
{
    [Collection("stand-ins")]
    public class RepositoryTests
    {
        /// <summary>
        /// Asking for the fixture makes xUnit start the servers before these tests; the instance
        /// itself is not used.
        /// </summary>
        public RepositoryTests(StandIns standIns)
        {
        }

        [Fact]
        public void LatestReceiptOfAPosWithTheCardTypesOfItsLines()
        {
            var lines = new EASIRpository().GetTransactionList("001");

            // POS 001's latest receipt has two lines, and every line carries that receipt's time
            // and number.
            Assert.Equal(2, lines.Count);
            Assert.All(lines, l => Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), l.CreatedDate));
            Assert.All(lines, l => Assert.Equal("000102", l.TransactionNo));
            IcePosModel sundae = lines.Single(l => l.ProductCode == "P100");
            Assert.Equal("bf.Sundae", sundae.ProductName);
            Assert.Equal("Best Friend", sundae.CardType);
            Assert.Equal(2m, sundae.Quality);
            Assert.Equal(35000.50m, sundae.Price);
            Assert.Equal("10:30", sundae.TranTime);
            // A line can list several card types joined by ';', the form the window's card check
            // splits.
            Assert.Equal("Friend;Best Friend", lines.Single(l => l.ProductCode == "P400").CardType);
        }

        [Fact]
        public void APosWhoseReceiptIsNotTheLatestOfAllGivesItsOwnLatestAndAnUnknownPosNone()
        {
            // POS 002's latest receipt is older than POS 001's, so the lookup takes the latest per
            // POS, not overall; an unknown POS gives an empty list, not null.
            IcePosModel line = new EASIRpository().GetTransactionList("002").Single();
            Assert.Equal("000050", line.TransactionNo);
            Assert.Equal(new DateTime(2026, 11, 30, 18, 0, 0), line.CreatedDate);
            Assert.Empty(new EASIRpository().GetTransactionList("999"));
        }

        [Fact]
        public void IcePosTransactionHoldsTheContextsCommandsAndCanBeginAgainAfterARollback()
        {
            const string update = "update POSHEAD set PAYAMT = {0} where RCP_NO = '000050'";
            const string read = "select PAYAMT from POSHEAD where RCP_NO = '000050'";
            var repository = new EASIRpository();
            // The rollback is verified through a new repository, whose own context reads the
            // stored row.
            repository.BeginTransaction();
            repository.ICEContext.ExecuteCommand(update, 1m);
            repository.RollbackTransaction();
            Assert.Equal(30000m, new EASIRpository().ICEContext.ExecuteQuery<decimal>(read).Single());

            // Begin works again because Rollback closed the connection; the final commit restores
            // 30000 for the other tests.
            repository.BeginTransaction();
            repository.ICEContext.ExecuteCommand(update, 30001m);
            repository.CommitTransaction();
            Assert.Equal(30001m, repository.ICEContext.ExecuteQuery<decimal>(read).Single());
            repository.BeginTransaction();
            repository.ICEContext.ExecuteCommand(update, 30000m);
            repository.CommitTransaction();
        }

        [Fact]
        public void EasiTotalOfTheLatestTransactionOfAPos()
        {
            // Lower-case "p01" finds the POS reported as "P01"; an unknown POS gives null, unlike
            // GetTransactionList's empty list.
            PosModel pos = new EASIRpository().GetProductsAmount("p01");

            Assert.Equal(70000m, pos.Amount);
            Assert.Equal("P01", pos.PosNo);
            Assert.Equal("10:30", pos.TrTime);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), pos.OrderDate);
            Assert.Null(new EASIRpository().GetProductsAmount("P99"));
        }

        [Fact]
        public void MemberHistoryNewestFirst()
        {
            var history = new ContactRepository().GetHistory("M001");

            Assert.Equal(new[] { "Points used", "Points added", "Card issued" }, history.Select(h => h.Details));
            // History comes newest first, and HistoryDate is a formatted string rather than a
            // DateTime.
            Assert.Equal("02/12/2026", history[0].HistoryDate);
            Assert.Empty(new ContactRepository().GetHistory("NOBODY"));
        }

        [Fact]
        public void ContactDirectory()
        {
            Assert.Contains(new ContactRepository().GetContacts(), c => c.MemberID == "M002" && c.Name == "Tran Thi Binh");
            Contact binh = new ContactRepository().GetAllContacts().Single(c => c.MemberID == "M002");
            Assert.Equal("bestfriend", binh.CardType);
            Assert.Equal("M002", new ContactRepository().GetContact(binh.ID).MemberID);
            // FindContact trims and ignores case for member IDs, and a lower-case word that is not
            // an ID also finds a contact.
            Assert.Equal("M002", new ContactRepository().FindContact(" m002 ").Single().MemberID);
            Assert.Equal("M003", new ContactRepository().FindContact("cuong").Single().MemberID);
            Assert.Null(new ContactRepository().GetContactByMemberID("NOBODY"));
        }

        [Fact]
        public void ContactUpkeep()
        {
            // Adds, edits and deletes one contact, so the directory ends as seeded; looking up
            // "z100" shows GetContactByMemberID ignores case.
            var contact = new Contact { MemberID = "Z100", Name = "Zoho Member", CardType = "friend" };
            Assert.Equal("Success!", new ContactRepository().AddContactFromZoho(new ContactModel { Contact = contact }));

            var repository = new ContactRepository();
            Contact added = repository.GetContactByMemberID("z100");
            added.Name = "Zoho Member Edited";
            Assert.Equal("Success!", repository.EditContact(added));
            Assert.Equal("Zoho Member Edited", new ContactRepository().GetContactByMemberID("Z100").Name);

            // Delete answers with its own text, not "Success!".
            Assert.Equal("Delete success!", new ContactRepository().Delete(added.ID));
            Assert.Null(new ContactRepository().GetContactByMemberID("Z100"));
        }

        [Fact]
        public void LoyaltyLists()
        {
            Assert.Equal(2, new ContactRepository().GetAllPoolContacts().Count);
            Assert.Single(new ContactRepository().GetAllTransPools());
            Assert.Equal(2, new ContactRepository().GetAllProductPolicies().Count);
            // Only non-null is checked here because the save tests add rows to this list.
            Assert.NotNull(new ContactRepository().GetAllPostHistories());
        }
    }
}

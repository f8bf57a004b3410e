/*
 * Checks the GA2004Entities model against the SQL server. A booking saved with its tickets and
 * payment in one SaveChanges is read back through the relationships that the assembly's
 * EdmRelationship attributes declare, and a duplicate booking surfaces the server's error. A
 * refund is then attached to a booking. Bookings added here stay in the shared database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Telmevan.QuareDex.Models;
using Xunit;

namespace CashierRealTimeTransactions.Tests
{
    [Collection("stand-ins")]
    public class TicketingTests
    {
        public TicketingTests(StandIns standIns)
        {
        }

        /// <summary>
        /// Builds a booking with two seats in row A at 90000 each and one payment of 180000, their
        /// sum; adding the booking alone also adds the tickets and payment attached to it.
        /// </summary>
        private static void AddBooking(string id)
        {
            using (var context = new GA2004Entities())
            {
                var booking = g2_ticket_bookings.Createg2_ticket_bookings(id);
                booking.bkg_film_cd = "F01";
                booking.bkg_total_seats_booked = 2;
                booking.bkg_show_dt = new DateTime(2026, 12, 24);
                foreach (string seat in new[] { "1", "2" })
                    booking.g2_tickets.Add(new g2_tickets { Tkt_Booking_ID = id, Tkt_Row_ID = "A", Tkt_Column_ID = seat, Tkt_Seq_No = int.Parse(seat), Tkt_Section_ID = "S1", Tkt_Price_Amt = 90000m });
                booking.g2_booking_payments = g2_booking_payments.Createg2_booking_payments(id, 1m, "CASH", DateTime.Today, 2, 180000m, DateTime.Today);
                context.AddTog2_ticket_bookings(booking);
                context.SaveChanges();
            }
        }

        [Fact]
        public void BookingWithTicketsAndPaymentIsReadBackThroughItsRelationships()
        {
            AddBooking("B0001");

            using (var context = new GA2004Entities())
            {
                g2_ticket_bookings booking = context.g2_ticket_bookings.Single(b => b.bkg_booking_id == "B0001");
                Assert.Equal(new DateTime(2026, 12, 24), booking.bkg_show_dt);
                Assert.Equal(new[] { "1", "2" }, booking.g2_tickets.Select(t => t.Tkt_Column_ID).OrderBy(c => c));
                Assert.Equal(180000m, booking.g2_booking_payments.BPM_AMT_PAID);
                // The ticket's link back gives the very instance already loaded, since the context
                // keeps one object per key.
                Assert.Same(booking, booking.g2_tickets.First().g2_ticket_bookings);
            }
            // the server's error on a second booking with the same id reaches the caller
            var error = Assert.Throws<UpdateException>(() => AddBooking("B0001"));
            Assert.IsType<SqlException>(error.InnerException);
        }

        [Fact]
        public void RefundOnABooking()
        {
            AddBooking("B0002");
            using (var context = new GA2004Entities())
            {
                // The empty refund gets its booking from the navigation collection it is added to.
                context.g2_ticket_bookings.Single(b => b.bkg_booking_id == "B0002").G2_Refunds.Add(new G2_Refunds());
                context.SaveChanges();
            }

            // A new context reads the refunds from the database rather than tracked objects; B0001
            // from the other test has none.
            using (var context = new GA2004Entities())
            {
                Assert.Single(context.g2_ticket_bookings.Single(b => b.bkg_booking_id == "B0002").G2_Refunds);
                Assert.Empty(context.g2_ticket_bookings.Single(b => b.bkg_booking_id == "B0001").G2_Refunds);
            }
        }
    }
}

/*
 * Carries a report's filters (user, from, to and a visibility flag, all strings) and its results:
 * booking rows, amount and grand totals, seat count, a sale-and-refund count and per-payment
 * admission summaries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Telmevan.Contacts.Models
{
    public class ReportModel
    {
        public string Visible { get; set; }
        public string UserID { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public List<TicketBookingModel> ReportData { get; set; }
        public decimal? Amount { get; set; }
        public decimal? GrandTotal { get; set; }
        public int? TotalSeats { get; set; }

        public SaleAndRefundModel SaleAndRefund { get; set; }

        public List<SaleAdmissionModel> SaleAdmisstionList { get; set; }
    }
}

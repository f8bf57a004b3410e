/*
 * Holds one ticket booking row for a report, with film, show, seat, payment and staff details;
 * ReportModel keeps a list of these as its report data.
 */
namespace Telmevan.Contacts.Models
{
    public class TicketBookingModel
    {
        public string Name { get; set; }
        public long ID { get; set; }
        public string TicketID { get; set; }
        /// <summary>
        /// Dates and times are plain strings, so no format is checked here.
        /// </summary>
        public string BookingDate { get; set; }
        public string MemberID { get; set; }
        public string FilmTitle { get; set; }
        public string ShowDate { get; set; }
        public string ShowTime { get; set; }
        /// <summary>
        /// A byte, so it holds 0 to 255.
        /// </summary>
        public byte Quantity { get; set; }
        /// <summary>
        /// Money fields are nullable, so null is distinct from zero.
        /// </summary>
        public decimal? Amount { get; set; }
        public decimal? DiscountSurchage { get; set; }
        public string TicketType { get; set; }
        public string SeatNO { get; set; }
        public string FilmCode { get; set; }
        public decimal? TaxAmount { get; set; }
        public decimal? Discount { get; set; }
        public string PaymentType { get; set; }
        public string StaffID { get; set; }
        public string CreateDate { get; set; }
        public decimal? TotalAmount { get; set; }
        public string CardType { get; set; }
    }
}

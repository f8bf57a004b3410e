/*
 * Describes one booked seat: booking identifiers and dates, film and show, the seat's row, column
 * and sequence, payment type, and nullable price, tax, free, discount and surcharge amounts.
 */
namespace Telmevan.Contacts.Models
{
    public class TicketModel
    {
        public string BookingID { get; set; }
        /// <summary>
        /// Both booking dates are strings; nothing here links one to the other.
        /// </summary>
        public string RealBookingDate { get; set; }
        public string BookingDate { get; set; }
        public int? TotalSeats { get; set; }
        /// <summary>
        /// Cash and ATM totals are separate nullable values; null means unset rather than zero.
        /// </summary>
        public decimal? TotalCashPaid { get; set; }
        public decimal? TotalATMPayable { get; set; }
        public string TicketType { get; set; }
        public int? SeqNo { get; set; }
        public string ColumnID { get; set; }
        public string RowID { get; set; }
        public string SeatNO { get; set; }
        public string FilmCode { get; set; }
        public string ShowDate { get; set; }
        public string ShowTime { get; set; }
        public int? AccountID { get; set; }
        public string FilmTitle { get; set; }
        public string PaymentType { get; set; }
        public decimal? PriceAmount { get; set; }
        public decimal? TaxAmount { get; set; }
        public decimal? FreeAmount { get; set; }
        public decimal? FreeTaxAmount { get; set; }
        public decimal? Discount { get; set; }
        public decimal? DiscountSurcharge { get; set; }
    }
}

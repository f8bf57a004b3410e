/*
 * Holds the details of one booking as a plain property bag with no logic: member and account, film
 * and show time, seat position, money amounts and payment type.
 */
namespace Telmevan.Contacts.Models {
	public class BookingInformation {
		/// <summary>
		/// Every property is a string that starts as null, so an unset field reads as null rather
		/// than empty.
		/// </summary>
		public string MemberID { get; set; }
		public string FilmTitle { get; set; }
		public string TicketType { get; set; }
		public string SeqNo { get; set; }
		public string ColumnID { get; set; }
		public string RowID { get; set; }
		public string SeatNO { get; set; }
		public string BookingID { get; set; }
		public string BookingDate { get; set; }
		public string RealBookingDate { get; set; }
		/// <summary>
		/// The money fields here and below are strings too, so no number format or sign is
		/// enforced; any arithmetic needs parsing first.
		/// </summary>
		public string Amount { get; set; }
		public string Discount { get; set; }
		public string DiscountSurcharge { get; set; }
		public string TaxAmount { get; set; }
		public string Quantity { get; set; }
		public string ShowDate { get; set; }
		public string ShowTime { get; set; }
		public string AccountID { get; set; }
		public string PaymentType { get; set; }
	}
}

/*
 * Summarizes sales for one payment type: transaction count, admissions and nullable gross.
 */
namespace Telmevan.Contacts.Models
{
    public class SaleAdmissionModel
    {
        public string PaymentType { get; set; }
        public int NoOfTransaction { get; set; }
        public int Admission { get; set; }
        public decimal? Gross { get; set; }
    }
}

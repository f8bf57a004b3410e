/*
 * Holds one transaction count for a report's sale-and-refund section.
 */
namespace Telmevan.Contacts.Models
{
    public class SaleAndRefundModel
    {
        public int TransCount { get; set; }
    }
}

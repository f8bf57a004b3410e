/*
 * Three plain string properties; the history date is kept as unparsed text.
 */
namespace Telmevan.Contacts.Models
{
    public class HistoryModel
    {
        public string MemberID { get; set; }
        public string Details { get; set; }
        public string HistoryDate { get; set; }
    }
}

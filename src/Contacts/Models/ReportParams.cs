/*
 * Holds the user and the date range for requesting a report.
 */
using System;

namespace Telmevan.Contacts.Models
{
    public class ReportParams
    {
        public string UserID { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}

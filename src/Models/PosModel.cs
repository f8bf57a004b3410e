/*
 * Plain data holder with no logic: a decimal amount, two DateTime dates and string identifiers;
 * TrTime is text, not a DateTime.
 */
using System;

namespace Telmevan.QuareDex.Models
{
    public class PosModel
    {
        public decimal Amount { get; set; }
        public string OutletNo { get; set; }
        public DateTime BnDate { get; set; }
        public DateTime OrderDate { get; set; }
        public string PosNo { get; set; }
        public string RecTp { get; set; }
        public string TrTime { get; set; }

    }
}

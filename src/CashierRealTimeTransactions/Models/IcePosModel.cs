/*
 * Holds one product line of a point-of-sale transaction; EASIRpository.GetTransactionList fills it
 * by column alias, so property names must match that query's aliases.
 */
using System;

namespace Telmevan.QuareDex.Models
{
    public class IcePosModel
    {   //ProductCode, ProductName, Quality, Price, Discount, ProductSize, TransactionNo, CreatedDate, PosNo
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Quality receives the QTY column.
        /// </summary>
        public decimal? Quality { get; set; }
        public decimal? Price { get; set; }
        public decimal? Discount { get; set; }
        public string ProductSize { get; set; }
        public string TransactionNo { get; set; }
        public string PosNo { get; set; }
        public DateTime TranDate { get; set; }
        public string TranTime { get; set; }

        /// <summary>
        /// Set from the product name prefix to 'Friend', 'Best Friend' or 'Friend;Best Friend'.
        /// </summary>
        public string CardType { get; set; }
    }
}

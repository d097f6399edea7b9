/*
 * One date with a count and a decimal amount; plain data with no logic.
 */
using System;

namespace EOEntity
{
    //按日退货汇总
    public class ReFundTotal
    {
        public DateTime Date { get; set; }
        public int Count { get; set; }
        public decimal Amount { get; set; }
    }
}

/*
 * A remark text with its time and order ID; plain data.
 */
using System;

namespace EOEntity
{
    //备注
    public class Remark
    {
        public string Remarkstr { get; set; }
        public DateTime Time { get; set; }
        public string OrderID { get; set; }
    }
}

/*
 * Refund record fields with their RefundSku lines and a Remark array. RefundSkuCount, TotalCount
 * and Amount are separate settable values, not derived from RefundSku, so changing the array does
 * not change them.
 */
using System;

namespace EOEntity
{
    //退货单
    public class Refund
    {
        public string RefundID { get; set; }
        public string OrderID { get; set; }
        public DateTime StartTime { get; set; }
        public string TranferID { get; set; }
        public int TotalCount { get; set; }
        public decimal Amount { get; set; }
        public string Oper { get; set; }
        public string PosID { get; set; }
        public string ShopID { get; set; }
        public string Status { get; set; }
        public string RefundType { get; set; }
        public RefundSku[] RefundSku { get; set; }
        public int RefundSkuCount { get; set; }
        public string ChannelSite { get; set; }
        public bool IsNeedCheck { get; set; }
        public bool IsInvo { get; set; }
        public string ReturnOrderID { get; set; }
        public string NewOrderID { get; set; }
        public string DeliverID { get; set; }
        public Remark[] Remark { get; set; }
    }
}

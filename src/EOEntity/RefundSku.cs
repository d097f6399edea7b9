/*
 * One refund line: the Sku, quantity and cost values, a remark and flags. Qty, Actqty, Theqty and
 * Toqty are independent settable ints; nothing here relates them.
 */
namespace EOEntity
{
    //退货单明细
    public class RefundSku
    {
        public Sku Sku { get; set; }
        public int Qty { get; set; }
        public decimal Cost { get; set; }
        public string Merchandise { get; set; }
        public string IsCorrect { get; set; }
        public int Actqty { get; set; }
        public int Theqty { get; set; }
        public int Toqty { get; set; }
        public Remark SkuRemark { get; set; }
        public bool Visibility { get; set; }
        public string Reason { get; set; }
        public int ReasonID { get; set; }
    }
}

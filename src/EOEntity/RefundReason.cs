/*
 * An index paired with a reason string; plain data.
 */
namespace EOEntity
{
    //退货原因
    public class RefundReason
    {
        public int ReasonIndex { get; set; }
        public string Reason { get; set; }
    }
}

/*
 * Pairs a payment description with its code; plain data, no logic.
 */
namespace EOEntity
{
    //付款方式
    public class PayMent
    {
        public string Discrision { get; set; }
        public string PayCode { get; set; }
    }
}

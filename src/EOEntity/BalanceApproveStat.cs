/*
 * Pairs a display name with a state string; plain settable properties, no logic.
 */
namespace EOEntity
{
    //对账审核状态
    public class BalanceApproveStat
    {
        public string Name { get; set; }
        public string State { get; set; }
    }
}

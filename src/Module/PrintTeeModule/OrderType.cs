/*
 * Pairs an order type's display name with its ID.
 */
namespace ZENNOBEX.Module.PrintTeeModule
{
    public class OrderType
    {
        public string TypeName { get; set; }

        public string TypeID { get; set; }

    }
}

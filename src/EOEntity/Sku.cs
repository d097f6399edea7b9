/*
 * SKU ID, display name and icon string; plain data with no logic.
 */
namespace EOEntity
{
    public class Sku
    {
        public string SkuID { get; set; }
        public string DisplayName { get; set; }
        public string MediumIcon { get; set; }
    }
}

/*
 * A plain key/value pair of settable strings.
 */
namespace Expression.Blend.SampleData.NonEntitySampleData
{
    public class SizeChartStrandsItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}

/*
 * An Id paired with an Explain string; plain data with no logic.
 */
namespace EOEntity
{
    public class Style
    {
        public string Id { get; set; }
        public string Explain { get; set; }
    }
}

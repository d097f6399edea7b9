/*
 * Type decides which of Path, Description with FSize and FontFamilyStr, or ImageBytes carries the
 * content; X, Y and the two sizes place it.
 */
namespace EOEntity
{
    //合并图片中的一项：1 图片路径，2 文字，3 图片字节
    public class ImageMerge
    {
        public int Type { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int ActualWidth { get; set; }
        public int ActualHeight { get; set; }
        public string Path { get; set; }
        public byte[] ImageBytes { get; set; }
        public string Description { get; set; }
        public float FSize { get; set; }
        public string FontFamilyStr { get; set; }
    }
}

/*
 * Groups the ImageMerge layers for one output image with its size, sort position and style; no
 * logic.
 */
namespace EOEntity
{
    //一张详情图的合并内容
    public class ImageMergeGroup
    {
        public string Style { get; set; }
        public int Sort { get; set; }
        public int Type { get; set; }
        public string TempType { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ImageMerge[] ImgMerges { get; set; }
    }
}

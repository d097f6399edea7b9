/*
 * One image entry of a template with URL, sort, height, color and source path; plain data.
 */
namespace EOEntity
{
    //详情图模版中的一张图
    public class SealDetailXml
    {
        public string Imageurl { get; set; }
        public int Detailsortid { get; set; }
        public int Height { get; set; }
        public string ColorID { get; set; }
        public string SourcePath { get; set; }
    }
}

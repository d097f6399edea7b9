/*
 * A template's ID, sort, editor details and height, with its SealDetailXml entries and labels; the
 * arrays stay null until assigned.
 */
namespace EOEntity
{
    //详情图模版，以 XML 保存
    public class SealPhotoXml
    {
        public string Modelid { get; set; }
        public int Sort { get; set; }
        public string Edittime { get; set; }
        public string Edituser { get; set; }
        public int Height { get; set; }
        public SealDetailXml[] Detail { get; set; }
        public string[] SealLabel { get; set; }
    }
}

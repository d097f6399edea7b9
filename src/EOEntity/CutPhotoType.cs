/*
 * The parameterless constructor leaves ID 0 and Code and Info null; the other sets all three in
 * one step.
 */
namespace EOEntity
{
    //裁图类型
    public class CutPhotoType
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Info { get; set; }

        public CutPhotoType()
        {
        }

        public CutPhotoType(int id, string code, string info)
        {
            ID = id;
            Code = code;
            Info = info;
        }
    }
}

/*
 * A flag telling whether an error occurred, plus its description; plain data.
 */
namespace EOEntity
{
    //服务处理结果
    public class Process
    {
        public bool IsError { get; set; }
        public string ErrorDescription { get; set; }
    }
}

/*
 * Carries a success flag and a message string; plain data.
 */
namespace EOEntity
{
    public class PrintTeeGenProductPhotoResponse
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }
}

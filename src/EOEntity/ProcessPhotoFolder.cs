/*
 * A folder's name, full path and error flag, with its PhotoDetail array and a Process flag; plain
 * data.
 */
namespace EOEntity
{
    //待上传的图档文件夹
    public class ProcessPhotoFolder
    {
        public string Folder { get; set; }
        public string FolderFullName { get; set; }
        public bool ErrFolder { get; set; }
        public PhotoDetail[] ProductPhotos { get; set; }
        public bool Process { get; set; }
    }
}

/*
 * Carries one image's name, location, folder, bytes and layout values, along with flags that are
 * plain settable booleans.
 */
namespace EOEntity
{
    //待上传的图档
    public class PhotoDetail
    {
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string Folder { get; set; }
        public byte[] ImgByts { get; set; }
        public bool ErrFileName { get; set; }
        public bool Process { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Sort { get; set; }
        public bool IsLocal { get; set; }

        /// <summary>
        /// ErrFileName defaults to false. Width, Height, Sort and IsLocal stay 0 or false, and
        /// Process starts false from both constructors.
        /// </summary>
        public PhotoDetail(string fileName, string filePath, string folder, byte[] imgByts, bool errFileName = false)
        {
            FileName = fileName;
            FilePath = filePath;
            Folder = folder;
            ImgByts = imgByts;
            ErrFileName = errFileName;
        }

        /// <summary>
        /// Chains to the first constructor without errFileName, so objects built here always start
        /// with ErrFileName false.
        /// </summary>
        public PhotoDetail(string fileName, string filePath, string folder, int width, int height, int sort, byte[] imgByts, bool isLocal)
            : this(fileName, filePath, folder, imgByts)
        {
            Width = width;
            Height = height;
            Sort = sort;
            IsLocal = isLocal;
        }
    }
}

/*
 * Holds one generated-photo row's text fields. The constructor starts every one empty except
 * HasSource, which starts as the Visibility name "Hidden".
 */
namespace ZENNOBEX.Module.PrintTeeModule
{
    public class GenPhotoItem
    {
        public string StyleColor { get; set; }

        public string Material { get; set; }

        public string Status { get; set; }

        public string HasSource { get; set; }

        public string PhotoURL { get; set; }

        public string SourcePath { get; set; }

        public GenPhotoItem()
        {
            this.StyleColor = string.Empty;
            this.Material = string.Empty;
            this.Status = string.Empty;
            this.HasSource = "Hidden";
            this.PhotoURL = string.Empty;
            this.SourcePath = string.Empty;
        }

    }
}

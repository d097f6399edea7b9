using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// 头像缩略图：ThrumbImageSource 记下图片地址，由使用者在 Loaded 时载入 Source
    /// </summary>
    public class ThrumbImage : Image
    {
        public string ThrumbImageSource { get; set; }
    }
}

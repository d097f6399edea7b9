/*
 * Defines a callback shape pairing a WPF Image with a file name.
 */
namespace ZENNOBEX.UControl
{
    using Microsoft.Win32;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Any method accepting an Image and a string can bind here.
    /// </summary>
    public delegate void SetImageSourceHandler(Image image, string fileName);
}

/*
 * Exercises the shared helper libraries on small known inputs: hashing, string cutting and digit
 * checks, XML serialization, a key-value XML file and JPEG thumbnail output. The two tests that
 * touch disk make uniquely named files in the temp folder and delete them at the end.
 */
using System;
using System.IO;
using EOEntity;
using ImageEit;
using Tiger.Common;
using Xunit;
using ZENNOBEX.Common;

namespace ZENNOBEX.Tests
{
    public class CommonLibraryTests
    {
        [Fact]
        public void MDStringIsLowerCaseHexMd5()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5RFC1321.MDString("abc"));
        }

        [Fact]
        public void LeftAndRightCutAStyleColor()
        {
            // "ABCDEFGHIJK07" has 13 characters, so Left(11) keeps the first eleven and Right(2)
            // the last two, splitting it with nothing shared or lost.
            Assert.Equal("ABCDEFGHIJK", "ABCDEFGHIJK07".Left(11));
            Assert.Equal("07", SystemFunction.Right("ABCDEFGHIJK07", 2));
        }

        [Fact]
        public void IsNumericTellsDigitsFromText()
        {
            // Fifteen digits go beyond the range of int, yet the string still counts as numeric.
            Assert.True("123456789012345".IsNumeric());
            Assert.False("12A".IsNumeric());
        }

        [Fact]
        public void SealPhotoXmlSerializesWithItsDetails()
        {
            var xml = XmlUtil.SerializeToXmlString(new SealPhotoXml { Modelid = "M8", Detail = new[] { new SealDetailXml { Imageurl = "a.jpg" } } });
            Assert.Contains("<Modelid>M8</Modelid>", xml);
            Assert.Contains("<Imageurl>a.jpg</Imageurl>", xml);
        }

        [Fact]
        public void XmlConverterReadsBackASavedKey()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Before any save the file does not exist, and reading a key from it gives the empty
            // string.
            Assert.Equal(string.Empty, XmlConverter.GetValueByKey(path, "CRID"));
            XmlConverter.SaveValueByKey(path, "CRID", "017");
            // The key was saved as "CRID" and is read back as "crid", so lookups ignore case.
            Assert.Equal("017", XmlConverter.GetValueByKey(path, "crid"));
            File.Delete(path);
        }

        [Fact]
        public void ThumbnailWritesAJpegOfTheGivenSize()
        {
            string src = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp"), dst = src + ".jpg";
            using (var w = new BinaryWriter(File.Create(src)))
            {
                // 4x2 24-bit bitmap, rows of 12 bytes
                w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + 24); w.Write(0); w.Write(54);
                // BITMAPINFOHEADER: 40 bytes, 4 wide, 2 high, one plane, 24 bits, no compression,
                // 24 bytes of pixels, 2835 pixels per metre each way; 4 × 3 = 12 bytes a row is
                // already a multiple of four, so no row padding is written.
                w.Write(40); w.Write(4); w.Write(2); w.Write((short)1); w.Write((short)24); w.Write(0); w.Write(24); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
                for (int i = 0; i < 24; i++) w.Write((byte)(i * 10));
            }
            new ImageChange().Thumbnail(src, dst, 1, 3, 50, ImageChange.ImgThumbnailType.HW);
            byte[] b = File.ReadAllBytes(dst);
            // The scan starts after the two-byte SOI marker and stops at the first FF C0 (baseline
            // SOF0) marker.
            int sof = 2;
            while (!(b[sof] == 0xFF && b[sof + 1] == 0xC0)) sof++;
            // In SOF0, two length bytes and one precision byte follow the marker, so sof+5 and
            // sof+6 hold the height and sof+7 and sof+8 the width: the output is 1 pixel high and
            // 3 wide.
            Assert.Equal(1, (b[sof + 5] << 8) | b[sof + 6]);
            Assert.Equal(3, (b[sof + 7] << 8) | b[sof + 8]);
            File.Delete(src); File.Delete(dst);
        }
    }
}

/*
 * Turns a seal page or a customized photo control into an ordered list of ImageMerge layers read
 * off the control's current layout. Each layer has a position, a size and a file path, text or raw
 * image bytes. ImageMerge hands that list to EOPhotoServiceClient, which writes a JPG into a style
 * folder or a GUID-named temporary file. GenImageMergeGroup packs the same kind of list, with
 * style, sort, type and canvas size, into an ImageMergeGroup without rendering. Logo and overlay
 * layers depend on the type code, and overlay paths come from database lookups in waterMarkFile
 * and JuwaterMarkFile. Check000jpg reports whether a control still shows the TypePhoto/000.jpg
 * image, and testSaveXml serializes the layout to SealPhotoXml and stores it under a new group id
 * with each image url it uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using ZENNOBEX.Common;
using ZENNOBEX.Module.MainFileModule.SealPhoto;
using EOEntity;
using System.Data.SqlClient;
using Tiger.Common;
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.Properties;

namespace ZENNOBEX.Common
{
    /// <summary>
    /// Holds no state of its own; each static method reads the passed control's visual tree at call
    /// time, so the sizes used are whatever layout last produced, and a control not yet laid out
    /// reports ActualWidth and ActualHeight of 0.
    /// </summary>
    public class SealPhotoMerge
    {
        //合并图片
        public static string ImageMerge(UserControl sealUC, string styleID, int sort,int type,bool addwater=true,bool Formal=true)
        {
            // Result holder: only the non-formal branches assign it, so a formal render returns an
            // empty string, as does a control that is neither SealPageUC nor SealPhotoCustomizeUC.
            string temppath = string.Empty;
            string webServrPath = string.Empty;
            string logopath = string.Empty;
            string CNum = string.Empty;
            // For type 3 a 13-character id carries a two-character suffix: "ABCDEFGHIJK07" becomes
            // styleID "ABCDEFGHIJK" and CNum "07", so sort 2 later yields "CSEAL07012.JPG". Ids of
            // any other length pass unchanged and CNum stays empty.
            if (type == 3 && styleID.Length == 13)
            {
                CNum = styleID.Substring(11, 2);
                styleID = styleID.Substring(0, 11);
            }
            // Exact type comparison, so a class derived from SealPageUC matches neither branch and
            // the method returns an empty string.
            if (sealUC.GetType() == typeof(SealPageUC))
            {
                SealPageUC sealuc = (SealPageUC)sealUC;
                // Rounds the laid-out size to whole pixels by formatting with no decimals before
                // parsing: 749.6 formats as "750". This pair is the canvas size sent to the
                // service.
                int moduleWidth = int.Parse(sealUC.ActualWidth.ToString("F0"));
                int moduleHeight = int.Parse(sealUC.ActualHeight.ToString("F0"));


                // Only direct children of the grid named grdPageSize are inspected; controls
                // nested deeper are not picked up by this loop or by the label and image loops
                // below.
                var grid = Common.GetChildObject<Grid>(sealUC, "grdPageSize");
                List<SealItemUC> sealitemucs = new List<SealItemUC>();//排序
                foreach (var obj in grid.Children)
                {
                    if (obj.GetType() == typeof(SealItemUC))
                    {
                        sealitemucs.Add((SealItemUC)obj);
                    }
                }
                // Items are kept in ascending index order, which fixes the order of photo entries
                // in the list sent to the service; items with equal indexes keep their grid order
                // because LINQ ordering is stable.
                var sortdata = from a in sealitemucs orderby a.index select a;

                List<SealItemUC> finaldatatemp = new List<SealItemUC>();
                foreach (var imageControl in sortdata)
                {
                    finaldatatemp.Add(imageControl);
                }
                sealitemucs = finaldatatemp;

                // Photo layers are collected first and the logo, overlay and label layers are
                // appended after them, so the list order is photos, logo, overlay, labels.
                List<ImageMerge> list = new List<ImageMerge>();
                foreach (var imageControl in sealitemucs)
                {
                    // Each item is built inside a catch-all, so a failing item is left out
                    // silently: a Margin.Left of 12.5 formats as "12.5", int.Parse throws, and
                    // that photo is missing from the output.
                    try
                    {
                        ImageMerge imgMerge = new ImageMerge();
                        imgMerge.Type = 1;
                        imgMerge.X = int.Parse(imageControl.Margin.Left.ToString());
                        imgMerge.Y = int.Parse(imageControl.Margin.Top.ToString());
                        imgMerge.ActualWidth = int.Parse(imageControl.ActualWidth.ToString("F0"));
                        imgMerge.ActualHeight = int.Parse(imageControl.ActualHeight.ToString("F0"));
                        string str = imageControl.ImageUrl;
                        str = str.Replace("file:", "");
                        // Replacement order matters: the public host prefix is swapped for the
                        // photo server share before "http:" is stripped, because stripping first
                        // would leave a "//host/" prefix that this rule no longer matches.
                        str = str.Replace("http://images.shopfront.example/", "//photoserver.example/");
                        str = str.Replace("http:", "");
                        // Any path containing SEAL, in any case and anywhere in the path, is
                        // redirected from productphoto to photosource and renamed to its first
                        // seven characters: ".../productphoto/x/ABC1234_SEAL01.jpg" becomes
                        // ".../photosource/x/ABC1234.JPG". A file name shorter than seven
                        // characters throws, and the catch drops the item.
                        if (str.ToUpper().Contains("SEAL"))
                        {
                            str = str.Replace("//photoserver.example/productphoto/", "//photoserver.example/photosource/");
                            FileInfo part = new FileInfo(str);
                            imgMerge.Path = part.DirectoryName + "\\" + part.Name.Substring(0, 7) + ".JPG";
                        }
                        else
                        {
                            imgMerge.Path = str;
                        }
                        list.Add(imgMerge);
                    }
                    catch { }
                }
                //加载水印文件

                string waterPath = string.Empty;
                // The overlay lookup uses size 0. When addwater is false, no overlay layer is
                // added for any type, because every overlay block below checks for an empty path.
                if (addwater)//新品加水印
                {
                    waterPath = waterMarkFile(styleID, 0);
                }
                else //补图不加水印
                {
                    waterPath = string.Empty;
                }

                // Type 2 always appends a 200x100 logo at (2,2) and, when an overlay path exists,
                // an 800x800 overlay at (0,-155). For this type the list is therefore never empty,
                // and the image fallback below cannot run.
                if (type == 2)//TAOBAO
                {
                    ImageMerge imgMergeLogo = new ImageMerge();
                    imgMergeLogo.Type = 1;
                    logopath = @"\\photoserver.example\workpage\TaobaoDesc\logo.png";
                    imgMergeLogo.X = 2;
                    imgMergeLogo.Y = 2;
                    imgMergeLogo.ActualWidth = 200;
                    imgMergeLogo.ActualHeight = 100;
                    imgMergeLogo.Path = logopath;
                    list.Add(imgMergeLogo);
                    if (!string.IsNullOrEmpty(waterPath))
                    {
                        ImageMerge imgMergewater = new ImageMerge();
                        imgMergewater.Type = 1;
                        logopath = waterPath;
                        imgMergewater.X = 0;
                        imgMergewater.Y = -155;
                        imgMergewater.ActualWidth = 800;
                        imgMergewater.ActualHeight = 800;
                        imgMergewater.Path = logopath;
                        list.Add(imgMergewater);
                    }
                }
                // Types 5 and 6 add identical layers: a 265x175 logo at (62,62) and, if found, a
                // 1100x1100 overlay at (20,170). They differ only in the output file name chosen
                // later.
                if (type == 5)//TAOBAO
                {
                    ImageMerge imgMergeLogo = new ImageMerge();
                    imgMergeLogo.Type = 1;
                    logopath = @"\\photoserver.example\workpage\TaobaoDesc\mobilelogo.png";
                    imgMergeLogo.X = 62;
                    imgMergeLogo.Y = 62;
                    imgMergeLogo.ActualWidth = 265;
                    imgMergeLogo.ActualHeight = 175;
                    imgMergeLogo.Path = logopath;
                    list.Add(imgMergeLogo);
                    if (!string.IsNullOrEmpty(waterPath))
                    {
                        ImageMerge imgMergewater = new ImageMerge();
                        imgMergewater.Type = 1;
                        logopath = waterPath;
                        imgMergewater.X = 20;
                        imgMergewater.Y = 170;
                        imgMergewater.ActualWidth = 1100;
                        imgMergewater.ActualHeight = 1100;
                        imgMergewater.Path = logopath;
                        list.Add(imgMergewater);
                    }
                }
                if (type == 6)//TAOBAO
                {
                    ImageMerge imgMergeLogo = new ImageMerge();
                    imgMergeLogo.Type = 1;
                    logopath = @"\\photoserver.example\workpage\TaobaoDesc\mobilelogo.png";
                    imgMergeLogo.X = 62;
                    imgMergeLogo.Y = 62;
                    imgMergeLogo.ActualWidth = 265;
                    imgMergeLogo.ActualHeight = 175;
                    imgMergeLogo.Path = logopath;
                    list.Add(imgMergeLogo);
                    if (!string.IsNullOrEmpty(waterPath))
                    {
                        ImageMerge imgMergewater = new ImageMerge();
                        imgMergewater.Type = 1;
                        logopath = waterPath;
                        imgMergewater.X = 20;
                        imgMergewater.Y = 170;
                        imgMergewater.ActualWidth = 1100;
                        imgMergewater.ActualHeight = 1100;
                        imgMergewater.Path = logopath;
                        list.Add(imgMergewater);
                    }
                }
                // Type 9 uses its own logo file, 143 pixels high instead of 175, with the same
                // overlay placement as types 5 and 6.
                if (type == 9)//TAOBAO
                {
                    ImageMerge imgMergeLogo = new ImageMerge();
                    imgMergeLogo.Type = 1;
                    logopath = @"\\photoserver.example\workpage\TaobaoDesc\bsx_mobilelogo.png";
                    imgMergeLogo.X = 62;
                    imgMergeLogo.Y = 62;
                    imgMergeLogo.ActualWidth = 265;
                    imgMergeLogo.ActualHeight = 143;
                    imgMergeLogo.Path = logopath;
                    list.Add(imgMergeLogo);
                    if (!string.IsNullOrEmpty(waterPath))
                    {
                        ImageMerge imgMergewater = new ImageMerge();
                        imgMergewater.Type = 1;
                        logopath = waterPath;
                        imgMergewater.X = 20;
                        imgMergewater.Y = 170;
                        imgMergewater.ActualWidth = 1100;
                        imgMergewater.ActualHeight = 1100;
                        imgMergewater.Path = logopath;
                        list.Add(imgMergewater);
                    }
                }
                // Type 7 moves the logo to (30,-15) and the overlay to (5,340). Types 0, 1, 3 and
                // 8 get no logo or overlay at all.
                if (type == 7)
                {
                    ImageMerge imgMergeLogo = new ImageMerge();
                    imgMergeLogo.Type = 1;
                    logopath = @"\\photoserver.example\workpage\TaobaoDesc\mobilelogo.png";
                    imgMergeLogo.X = 30;
                    imgMergeLogo.Y = -15;
                    imgMergeLogo.ActualWidth = 265;
                    imgMergeLogo.ActualHeight = 175;
                    imgMergeLogo.Path = logopath;
                    list.Add(imgMergeLogo);
                    if (!string.IsNullOrEmpty(waterPath))
                    {
                        ImageMerge imgMergewater = new ImageMerge();
                        imgMergewater.Type = 1;
                        logopath = waterPath;
                        imgMergewater.X = 5;
                        imgMergewater.Y = 340;
                        imgMergewater.ActualWidth = 1100;
                        imgMergewater.ActualHeight = 1100;
                        imgMergewater.Path = logopath;
                        list.Add(imgMergewater);
                    }
                }
                // Labels become Type 2 text layers carrying font family, size and content text.
                // Unlike the photo loop, these parses are not wrapped in a catch, so a fractional
                // margin or null content ends the whole method with an exception.
                List<System.Windows.Controls.Label> labels = new List<System.Windows.Controls.Label>();
                foreach (var obj in grid.Children)
                {
                    if (obj.GetType() == typeof(System.Windows.Controls.Label))
                    {
                        labels.Add((System.Windows.Controls.Label)obj);
                    }
                }
                foreach (var label in labels)
                {
                    ImageMerge imgMerge = new ImageMerge();
                    imgMerge.Type = 2;
                    imgMerge.X = int.Parse(label.Margin.Left.ToString());
                    imgMerge.Y = int.Parse(label.Margin.Top.ToString());
                    imgMerge.FontFamilyStr = label.FontFamily.ToString();
                    imgMerge.FSize = float.Parse(label.FontSize.ToString());
                    imgMerge.Description = label.Content.ToString();
                    list.Add(imgMerge);
                }
                // Fallback for pages with no item, logo or label: plain Image children become Type
                // 3 layers with their rendered pixels attached as bytes. Types 2, 5, 6, 7 and 9
                // always add a logo, so this runs only for other types.
                if (list.Count == 0)
                {
                    List<Image> images = new List<Image>();
                    foreach (var obj in grid.Children)
                    {
                        if (obj.GetType() == typeof(Image))
                        {
                            images.Add((Image)obj);
                        }
                    }
                    foreach (var imageControl in images)
                    {
                        ImageMerge imgMerge = new ImageMerge();
                        imgMerge.Type = 3;
                        imgMerge.X = int.Parse(imageControl.Margin.Left.ToString());
                        imgMerge.Y = int.Parse(imageControl.Margin.Top.ToString());
                        imgMerge.ActualWidth = int.Parse(imageControl.ActualWidth.ToString("F0"));
                        imgMerge.ActualHeight = int.Parse(imageControl.ActualHeight.ToString("F0"));

                        // The path keeps only the URI's AbsolutePath, dropping scheme and host.
                        // The bytes come from Common.BufferFromImageII on the control, not from
                        // that path.
                        var ImgUrl = imageControl.Source.ToString();
                        Uri myUri = new Uri(ImgUrl);

                        imgMerge.Path = myUri.AbsolutePath;
                        imgMerge.ImageBytes = Common.ImageToByteArray(Common.BufferFromImageII(imageControl));
                        list.Add(imgMerge);
                    }

                }
                // The default output folder is ProductJobPath plus the style id; types 2, 5, 6, 7,
                // 8 and 9 switch to ProductphotoPath in the switch below.
                string toProductJobPath = AppController.ProductJobPath + styleID + "\\";
                string toProductJobPathFileName = string.Empty;
                EOPhotoServiceClient photoclient = new EOPhotoServiceClient();
                //生成模版
                if (Formal)
                {
                    // File names are a prefix, a "0", then 10 + sort: sort 1 gives "SEAL011.JPG",
                    // sort 0 gives "SEAL010.JPG", and sort 90 gives "SEAL0100.JPG". Types 5 and 8
                    // share the jumobile0 prefix and folder, so for the same style and sort they
                    // write the same file. Type 4 and unknown types fall to SEAL0.
                    switch (type)
                    {
                        case 0:
                            toProductJobPathFileName = "SEAL0" + (10 + sort).ToString() + ".JPG"; ;
                            break;
                        case 1:
                            toProductJobPathFileName = "MSEAL0" + (10 + sort).ToString() + ".JPG"; ;
                            break;
                        case 2:
                            toProductJobPathFileName = "juhuasuan0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        case 3://晶钻坠
                            toProductJobPathFileName = "CSEAL" + CNum + "0" + (10 + sort).ToString() + ".JPG";
                            break;
                        case 5://jumobile
                            toProductJobPathFileName = "jumobile0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        case 6://jumobile
                            toProductJobPathFileName = "jumobileG0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        case 7:
                            toProductJobPathFileName = "jumobileJ0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        case 8:
                            toProductJobPathFileName = "jumobile0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        case 9://jumobile
                            toProductJobPathFileName = "jumobileG1" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        default:
                            toProductJobPathFileName = "SEAL0" + (10 + sort).ToString() + ".JPG"; ;
                            break;
                    }

                    // The canvas size is the page control's rounded size, not the size of any
                    // source image.
                    photoclient.MergePhoto(list.ToArray(), moduleWidth, moduleHeight, toProductJobPath, toProductJobPathFileName,type);
                }
                else
                {
                    // Preview path: each call writes a new GUID-named file in the shared
                    // ProductGen folder, so repeated previews do not overwrite one another, and
                    // the full path is returned.
                    webServrPath = "\\\\photoserver.example\\productphoto\\ProductGen\\";
                    System.Guid guid = System.Guid.NewGuid();
                    string strGuid = guid.ToString();
                    string fileName = strGuid + ".jpg";

                    photoclient.MergePhoto(list.ToArray(), moduleWidth, moduleHeight, webServrPath, fileName, type);
                    temppath = webServrPath + fileName;
                }
            }
            // This is a separate if rather than an else; with exact type checks, at most one of
            // the two branches runs.
            if (sealUC.GetType() == typeof(SealPhotoCustomizeUC))
            {
                int moduleWidth = int.Parse(sealUC.ActualWidth.ToString("F0"));
                int moduleHeight = int.Parse(sealUC.ActualHeight.ToString("F0"));

                List<Image> imageControlsCus = new List<Image>();
                List<ImageMerge> listCus = new List<ImageMerge>();
                // Only image1 is gathered, so this control produces at most one layer.
                imageControlsCus.Add((sealUC as SealPhotoCustomizeUC).image1);

                foreach (var imageControl in imageControlsCus)
                {
                    // An image with no Source adds nothing; listCus then stays empty, and the
                    // formal branch writes no file.
                    if (imageControl.Source != null)
                    {
                        string sourcepath = "";
                        ImageMerge imgMerge = new ImageMerge();
                        imgMerge.Type = 3;
                        imgMerge.X = int.Parse(imageControl.Margin.Left.ToString());
                        imgMerge.Y = int.Parse(imageControl.Margin.Top.ToString());
                        imgMerge.ActualWidth = int.Parse(imageControl.ActualWidth.ToString("F0"));
                        imgMerge.ActualHeight = int.Parse(imageControl.ActualHeight.ToString("F0"));

                        var ImgUrl = imageControl.Source.ToString();
                        ImgUrl = ImgUrl.Replace("file:///", "");
                        ImgUrl = ImgUrl.Replace("http://images.shopfront.example/", "//photoserver.example/");
                        ImgUrl = ImgUrl.Replace("http:", "");
                        // sourcepath keeps the url as it was before any SEAL or resource rewrite
                        // and is passed, with the final path, to Common.ImagePathTobyteArrayNew.
                        sourcepath = ImgUrl;
                        if (ImgUrl.ToUpper().Contains("SEAL") && !ImgUrl.Contains("pack://application"))
                        {
                            ImgUrl = ImgUrl.Replace("//photoserver.example/productphoto/", "//photoserver.example/photosource/");
                            FileInfo part = new FileInfo(ImgUrl);
                            imgMerge.Path = part.DirectoryName + "\\" + part.Name.Substring(0, 7) + ".JPG";
                        }
                        else
                        {
                           
                            // Application resource images are mapped by file name alone onto the
                            // shared type-photo folder: ".../TypePhoto/000.jpg" becomes that
                            // folder plus "000.jpg".
                            if (ImgUrl.Contains("pack://application"))
                            {
                                ImgUrl = ImgUrl.Substring(ImgUrl.LastIndexOf("/") + 1);
                                ImgUrl = @"\\photoserver.example\materiel\EO2013TypePhoto\" + ImgUrl;
                                imgMerge.Path = ImgUrl;
                            }
                            else
                            {
                                imgMerge.Path = ImgUrl;
                            }
                        }
                        // Second scrub of the final path; it matters for urls that still hold
                        // "file:" or "http:" after the first pass, as in the share example above.
                        imgMerge.Path = imgMerge.Path.Replace("file:", "");
                        imgMerge.Path = imgMerge.Path.Replace("http://images.shopfront.example/", "//photoserver.example/");
                        imgMerge.Path = imgMerge.Path.Replace("http:", "");
                        // Unlike the page branch, custom layers always carry image bytes, read
                        // from the resolved path with the unrewritten url as the second argument.
                        imgMerge.ImageBytes = Common.ImagePathTobyteArrayNew(imgMerge.Path, sourcepath);
                        listCus.Add(imgMerge);
                    }
                }
                string toProductJobPath = AppController.ProductJobPath + styleID + "\\";
                string toProductJobPathFileName = string.Empty;

                EOPhotoServiceClient photoclient = new EOPhotoServiceClient();
                if (Formal)
                {
                    // This switch covers only types 0 to 3, so types 5 to 9 fall to the SEAL0
                    // default here. Type 3 writes to ProductphotoPath in this branch but to
                    // ProductJobPath in the page branch.
                    switch (type)
                    {
                        case 0:
                            toProductJobPathFileName = "SEAL0" + (10 + sort).ToString() + ".JPG"; ;
                            break;
                        case 1:
                            toProductJobPathFileName = "MSEAL0" + (10 + sort).ToString() + ".JPG"; ;
                            break;
                        case 2:
                            toProductJobPathFileName = "juhuasuan0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;
                        case 3:
                            toProductJobPathFileName = "CSEAL" + CNum + "0" + (10 + sort).ToString() + ".JPG";
                            toProductJobPath = AppController.ProductphotoPath + styleID + "\\";
                            break;

                        default:
                            toProductJobPathFileName = "SEAL0" + (10 + sort).ToString() + ".JPG"; ;
                            break;
                    }
                    // A single layer resolved to photosource skips merging. Its source file is
                    // opened to read its real pixel size, the folder is created if missing, and
                    // PhotoEditBySize writes the result at that size rather than at the control's
                    // size. The call runs inside the using, so the file stays open until the
                    // service returns.
                    if (listCus.Count == 1)
                    {
                        if (listCus[0].Path.Contains("photosource"))
                        {
                            using (System.Drawing.Image img = System.Drawing.Image.FromFile(listCus[0].Path, true))
                            {
                                moduleWidth = img.Width;
                                moduleHeight = img.Height;
                                if (!Directory.Exists(toProductJobPath))
                                {
                                    Directory.CreateDirectory(toProductJobPath);
                                }
                                photoclient.PhotoEditBySize(listCus[0].Path, toProductJobPath + toProductJobPathFileName, moduleWidth, moduleHeight);
                            }
                        }
                        else {
                            photoclient.MergePhoto(listCus.ToArray(), moduleWidth, moduleHeight, toProductJobPath, toProductJobPathFileName, type);
                        }
                    }
                    else
                    {
                        // With zero layers nothing is written in formal mode. More than one layer
                        // cannot occur, since only image1 is read.
                        if (listCus.Count > 0)
                            photoclient.MergePhoto(listCus.ToArray(), moduleWidth, moduleHeight, toProductJobPath, toProductJobPathFileName, type);
                    }
                }
                else
                {
                    // Preview path as in the page branch; here MergePhoto is called even when
                    // listCus is empty.
                    webServrPath = "\\\\photoserver.example\\productphoto\\ProductGen\\";
                    System.Guid guid = System.Guid.NewGuid();
                    string strGuid = guid.ToString();
                    string fileName = strGuid + ".jpg";

                    photoclient.MergePhoto(listCus.ToArray(), moduleWidth, moduleHeight, webServrPath, fileName, type);
                    temppath = webServrPath + fileName;
                }


            }
            return temppath;
        }

        //生成合并图片所需的数据，不调用合并服务
        public static ImageMergeGroup GenImageMergeGroup(UserControl sealUC, string styleID, int sort, int type, bool addwater = true, bool Formal = true)
        {
            // Gathers the same layers as ImageMerge but calls no service. The caller gets style,
            // sort, type, canvas size, a TempType tag naming the control type, and the layer
            // array.
            ImageMergeGroup group = new ImageMergeGroup();
            string CNum = string.Empty;
            // Same 13-character split for type 3, so group.Style holds the 11-character id.
            if (type == 3 && styleID.Length == 13)
            {
                CNum = styleID.Substring(11, 2);
                styleID = styleID.Substring(0, 11);
            }
            group.Style = styleID;
            group.Sort = sort;
            group.Type = type;

            if (sealUC.GetType() == typeof(SealPageUC))
            {
                // TempType and ImgMerges are set only inside the two type branches, so both stay
                // unset when sealUC is neither control type.
                group.TempType = "SealPageUC";
                int moduleWidth = int.Parse(sealUC.ActualWidth.ToString("F0"));
                int moduleHeight = int.Parse(sealUC.ActualHeight.ToString("F0"));
                group.Width = moduleWidth;
                group.Height = moduleHeight;

                var grid = Common.GetChildObject<Grid>(sealUC, "grdPageSize");
                List<SealItemUC> sealitemucs = new List<SealItemUC>();
                foreach (var obj in grid.Children)
                {
                    if (obj.GetType() == typeof(SealItemUC))
                    {
                        sealitemucs.Add((SealItemUC)obj);
                    }
                }

                List<ImageMerge> list = new List<ImageMerge>();
                // Same index ordering and catch-all as in ImageMerge: an item whose margin or size
                // fails to parse, or whose name is too short for the SEAL rename, is dropped.
                foreach (var item in sealitemucs.OrderBy(a => a.index))
                {
                    try
                    {
                        string url = item.ImageUrl
                            .Replace("file:", "")
                            .Replace("http://images.shopfront.example/", "//photoserver.example/")
                            .Replace("http:", "");
                        ImageMerge itemMerge = new ImageMerge
                        {
                            Type = 1,
                            X = int.Parse(item.Margin.Left.ToString()),
                            Y = int.Parse(item.Margin.Top.ToString()),
                            ActualWidth = int.Parse(item.ActualWidth.ToString("F0")),
                            ActualHeight = int.Parse(item.ActualHeight.ToString("F0"))
                        };
                        if (url.ToUpper().Contains("SEAL"))
                        {
                            url = url.Replace("//photoserver.example/productphoto/", "//photoserver.example/photosource/");
                            FileInfo source = new FileInfo(url);
                            itemMerge.Path = source.DirectoryName + "\\" + source.Name.Substring(0, 7) + ".JPG";
                        }
                        else
                        {
                            itemMerge.Path = url;
                        }
                        list.Add(itemMerge);
                    }
                    catch { }
                }

                // The overlay path is looked up only when addwater is true; otherwise every
                // overlay check below sees an empty path.
                string waterPath = addwater ? waterMarkFile(styleID, 0) : string.Empty;

                if (type == 2)
                {
                    list.Add(new ImageMerge { Type = 1, X = 2, Y = 2, ActualWidth = 200, ActualHeight = 100, Path = @"\\photoserver.example\workpage\TaobaoDesc\logo.png" });
                    if (!string.IsNullOrEmpty(waterPath))
                        list.Add(new ImageMerge { Type = 1, X = 0, Y = -155, ActualWidth = 800, ActualHeight = 800, Path = waterPath });
                }
                // Unlike ImageMerge, types 5 and 6, and type 7 below, also get a full 1280x1280
                // layer at (0,0) looked up by JuwaterMarkFile. It is added only when the lookup
                // returns a path and that file exists. The resulting order is logo, that layer,
                // then the style overlay.
                if (type == 5 || type == 6)
                {
                    list.Add(new ImageMerge { Type = 1, X = 62, Y = 62, ActualWidth = 265, ActualHeight = 175, Path = @"\\photoserver.example\workpage\TaobaoDesc\mobilelogo.png" });
                    string juWaterPath = JuwaterMarkFile("TAOBAO");
                    if (!string.IsNullOrEmpty(juWaterPath) && File.Exists(juWaterPath))
                        list.Add(new ImageMerge { Type = 1, X = 0, Y = 0, ActualWidth = 1280, ActualHeight = 1280, Path = juWaterPath });
                    if (!string.IsNullOrEmpty(waterPath))
                        list.Add(new ImageMerge { Type = 1, X = 20, Y = 170, ActualWidth = 1100, ActualHeight = 1100, Path = waterPath });
                }
                // Type 9 uses its own logo and a different site key for the 1280x1280 layer; its
                // overlay placement matches types 5 and 6.
                if (type == 9)
                {
                    list.Add(new ImageMerge { Type = 1, X = 62, Y = 62, ActualWidth = 265, ActualHeight = 143, Path = @"\\photoserver.example\workpage\TaobaoDesc\bsx_mobilelogo.png" });
                    string juWaterPath = JuwaterMarkFile("TBBSX");
                    if (!string.IsNullOrEmpty(juWaterPath) && File.Exists(juWaterPath))
                        list.Add(new ImageMerge { Type = 1, X = 0, Y = 0, ActualWidth = 1280, ActualHeight = 1280, Path = juWaterPath });
                    if (!string.IsNullOrEmpty(waterPath))
                        list.Add(new ImageMerge { Type = 1, X = 20, Y = 170, ActualWidth = 1100, ActualHeight = 1100, Path = waterPath });
                }
                // Type 7 keeps its shifted logo and overlay positions and uses the same site key
                // as types 5 and 6.
                if (type == 7)
                {
                    list.Add(new ImageMerge { Type = 1, X = 30, Y = -15, ActualWidth = 265, ActualHeight = 175, Path = @"\\photoserver.example\workpage\TaobaoDesc\mobilelogo.png" });
                    string juWaterPath = JuwaterMarkFile("TAOBAO");
                    if (!string.IsNullOrEmpty(juWaterPath) && File.Exists(juWaterPath))
                        list.Add(new ImageMerge { Type = 1, X = 0, Y = 0, ActualWidth = 1280, ActualHeight = 1280, Path = juWaterPath });
                    if (!string.IsNullOrEmpty(waterPath))
                        list.Add(new ImageMerge { Type = 1, X = 5, Y = 340, ActualWidth = 1100, ActualHeight = 1100, Path = waterPath });
                }

                // Labels are read straight from the grid in child order with unguarded parses, so
                // a fractional margin or null content throws out of the method.
                foreach (var obj in grid.Children)
                {
                    if (obj.GetType() == typeof(System.Windows.Controls.Label))
                    {
                        var label = (System.Windows.Controls.Label)obj;
                        list.Add(new ImageMerge
                        {
                            Type = 2,
                            X = int.Parse(label.Margin.Left.ToString()),
                            Y = int.Parse(label.Margin.Top.ToString()),
                            FontFamilyStr = label.FontFamily.ToString(),
                            FSize = float.Parse(label.FontSize.ToString()),
                            Description = label.Content.ToString()
                        });
                    }
                }

                // Same fallback as ImageMerge, reachable only for types without a logo block; a
                // child Image with a null Source throws here when its Source is turned into a
                // string.
                if (list.Count == 0)
                {
                    foreach (var obj in grid.Children)
                    {
                        if (obj.GetType() == typeof(Image))
                        {
                            var imageControl = (Image)obj;
                            list.Add(new ImageMerge
                            {
                                Type = 3,
                                X = int.Parse(imageControl.Margin.Left.ToString()),
                                Y = int.Parse(imageControl.Margin.Top.ToString()),
                                ActualWidth = int.Parse(imageControl.ActualWidth.ToString("F0")),
                                ActualHeight = int.Parse(imageControl.ActualHeight.ToString("F0")),
                                Path = new Uri(imageControl.Source.ToString()).AbsolutePath,
                                ImageBytes = Common.ImageToByteArray(Common.BufferFromImageII(imageControl))
                            });
                        }
                    }
                }
                group.ImgMerges = list.ToArray();
            }

            if (sealUC.GetType() == typeof(SealPhotoCustomizeUC))
            {
                SealPhotoCustomizeUC customUC = (SealPhotoCustomizeUC)sealUC;
                group.TempType = "SealPhotoCustomizeUC";
                int moduleWidth = int.Parse(sealUC.ActualWidth.ToString("F0"));
                int moduleHeight = int.Parse(sealUC.ActualHeight.ToString("F0"));
                group.Width = moduleWidth;
                group.Height = moduleHeight;

                List<Image> imageControlsCus = new List<Image>();
                List<ImageMerge> listCus = new List<ImageMerge>();
                // Only image1 is checked for a Source, but the url itself is taken from the
                // control's ImageUrl property rather than from image1.Source.
                imageControlsCus.Add(customUC.image1);

                foreach (var imageControl in imageControlsCus)
                {
                    if (imageControl.Source == null)
                        continue;

                    ImageMerge imgMerge = new ImageMerge
                    {
                        Type = 3,
                        X = int.Parse(imageControl.Margin.Left.ToString()),
                        Y = int.Parse(imageControl.Margin.Top.ToString()),
                        ActualWidth = int.Parse(imageControl.ActualWidth.ToString("F0")),
                        ActualHeight = int.Parse(imageControl.ActualHeight.ToString("F0"))
                    };

                    string url = customUC.ImageUrl.ToLower()
                        .Replace("file://photoserver.example", "//photoserver.example")
                        .Replace("file://", "")
                        .Replace("http://images.shopfront.example/", "//photoserver.example/")
                        .Replace("http:", "");
                    string sourcepath = url;

                    if (url.ToUpper().Contains("SEAL") && !url.ToLower().Contains("pack://application"))
                    {
                        url = url.Replace("//photoserver.example/productphoto/", "//photoserver.example/photosource/");
                        FileInfo source = new FileInfo(url);
                        // Names containing "_seal" keep ten characters and others keep seven:
                        // "abcdefghij_seal01.jpg" becomes "abcdefghij" and "abcdefgseal01.jpg"
                        // becomes "abcdefg", each followed by ".JPG".
                        int nameLength = source.Name.ToLower().Contains("_seal") ? 10 : 7;
                        imgMerge.Path = source.DirectoryName + "\\" + source.Name.Substring(0, nameLength) + ".JPG";
                    }
                    else if (url.Contains("pack://application"))
                    {
                        // Resource images are mapped by file name onto the shared type-photo
                        // folder, as in ImageMerge.
                        imgMerge.Path = @"\\photoserver.example\materiel\EO2013TypePhoto\" + url.Substring(url.LastIndexOf("/") + 1);
                    }
                    else
                    {
                        imgMerge.Path = url;
                    }

                    // The whole path is lowercased again, so the ".JPG" added above ends up as
                    // ".jpg" in the stored path.
                    imgMerge.Path = imgMerge.Path.ToLower().Replace("file:", "")
                        .Replace("http://images.shopfront.example/", "//photoserver.example/")
                        .Replace("http:", "");
                    // Bytes are read from the resolved path with the pre-rewrite url as the second
                    // argument, as in ImageMerge.
                    imgMerge.ImageBytes = Common.ImagePathTobyteArrayNew(imgMerge.Path, sourcepath);
                    listCus.Add(imgMerge);
                }
                group.ImgMerges = listCus.ToArray();
            }
            return group;
        }

        /// <summary>
        /// 数据库里获得水印文本
        /// </summary>
        public static string waterMarkFile(string styleID, int size)
        {
            // Builds the call text for the Zennobex_Get_WaterMarkFile procedure from a fixed
            // config name, the style id with each single quote doubled (O'K becomes O''K), and the
            // numeric size. A null style id is sent as empty.
            string configName = "domain";
            string sql = string.Format("Zennobex_Get_WaterMarkFile '{0}','{1}',{2}", configName, (styleID ?? string.Empty).Replace("'", "''"), size);
            DataSet dsResult = DBClient.GetDBData(sql.ToString());
            string pathResult = string.Empty;
            try
            {
                // Takes picpath from the first row of the first table. No table, no row, a missing
                // column or a null result all land in the catch and yield an empty string, which
                // callers treat as no overlay.
                pathResult = dsResult.Tables[0].Rows[0]["picpath"].ToString();
            }
            catch
            {
                pathResult = string.Empty;
            }
            return pathResult;
        }
        /// <summary>
        /// 据库里獲得聚划算水印文本
        /// </summary>
        public static string JuwaterMarkFile(string site)
        {
            // Same pattern with only the site key: quotes are doubled and null is sent as empty.
            string sql = string.Format("Zennobex_Get_JuWaterMarkFile '{0}'", (site ?? string.Empty).Replace("'", "''"));
            DataSet dsResult = DBClient.GetDBData(sql.ToString());
            string pathResult = string.Empty;
            try
            {
                // Returns the first row's picpath, or empty on any failure; GenImageMergeGroup
                // also checks that the file exists before using it.
                pathResult = dsResult.Tables[0].Rows[0]["picpath"].ToString();
            }
            catch
            {
                pathResult = string.Empty;
            }
            return pathResult;
        }
        /// <summary>
        /// 确定该UC是否可以生成图片
        /// </summary>
        /// <param name="sealUC">图片UC</param>
        /// <returns>是否可以生成</returns>
        public static bool Check000jpg(UserControl sealUC)
        {
            //检测是否有图片是000.jpg
            //任意一张图片是000.jpg 那么返回bool值为false表示不可用
            if (sealUC.GetType() == typeof(SealPageUC))
            {
                SealPageUC sealuc = (SealPageUC)sealUC;
                EOEntity.SealPhotoXml sealxml = new EOEntity.SealPhotoXml();

                string ischeckx = "Y";
                // Scans direct SealItemUC children of grdPageSize and skips empty urls. Contains
                // here is case-sensitive and needs forward slashes, so "typephoto/000.jpg" or a
                // backslash path does not count as a match.
                foreach (var obj in sealuc.grdPageSize.Children)
                {
                    if (obj is SealItemUC)
                    {
                        SealItemUC itemuc = (SealItemUC)obj;
                        if (string.IsNullOrEmpty(itemuc.ImageUrl))
                        {
                            continue;
                        }

                        if (itemuc.ImageUrl.Contains(@"TypePhoto/000.jpg"))
                        {
                            ischeckx = "N";
                            break;
                        }
                    }
                }
                if (ischeckx == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (sealUC.GetType() == typeof(SealPhotoCustomizeUC))
            {
                // A custom control with no url counts as usable; otherwise the same case-sensitive
                // check as above applies.
                SealPhotoCustomizeUC selfuc = (SealPhotoCustomizeUC)sealUC;
                if (string.IsNullOrEmpty(selfuc.ImageUrl))
                {
                    return true;
                }
                else
                {
                    if (selfuc.ImageUrl.Contains(@"TypePhoto/000.jpg"))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }


            }

            else
            {
                // Any other control type is reported as usable.
                return true;
            }


        }
        /// <summary>
        /// Serializes the current layout to SealPhotoXml and saves it, then records each image url
        /// under the same new group id that was passed with the XML.
        /// </summary>
        public static void testSaveXml(UserControl sealUC, int sort, string style, string language)
        {
            if (sealUC.GetType() == typeof(SealPageUC))
            {
                SealPageUC sealuc = (SealPageUC)sealUC;
                EOEntity.SealPhotoXml sealxml = new EOEntity.SealPhotoXml();
                sealxml.Modelid = sealuc.SealPageType;
                sealxml.Sort = sort;
                // The edit time is the local clock as text in year-month-day form with a 24-hour
                // time.
                sealxml.Edittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sealxml.Edituser = App.Controller.UserName;
                try
                {
                    // Parses the raw ActualHeight text without rounding: 612.5 formats as "612.5",
                    // the parse throws, and Height becomes 0. Only whole-number heights are kept.
                    sealxml.Height = int.Parse(sealuc.ActualHeight.ToString());
                }
                catch (Exception e)
                {
                    sealxml.Height = 0;
                }
                List<EOEntity.SealDetailXml> tempdetail = new List<SealDetailXml>();
                List<string> templabel = new List<string>();
                Guid groupid = Guid.NewGuid();

                List<string> impath = new List<string>();
                // Details follow grid child order, not index order, with the index kept in
                // Detailsortid. Labels contribute only their content text.
                foreach (var obj in (sealuc.grdPageSize.Children))
                {
                    if (obj is SealItemUC)
                    {
                        EOEntity.SealDetailXml onedetail = new SealDetailXml();
                        SealItemUC itemuc = (SealItemUC)obj;
                        onedetail.Imageurl = itemuc.ImageUrl;
                        onedetail.Detailsortid = itemuc.index;
                        // This is the item's declared Height. An unset WPF Height is NaN, which
                        // fails to parse, and that exception is not caught here.
                        onedetail.Height = int.Parse(itemuc.Height.ToString());
                        // Null ColorID and SourcePath are stored as empty strings.
                        onedetail.ColorID = itemuc.ColorID == null ? "" : itemuc.ColorID;
                        onedetail.SourcePath = itemuc.SourcePath == null ? "" : itemuc.SourcePath;
                        tempdetail.Add(onedetail);
                        impath.Add(itemuc.ImageUrl);


                    }
                    else if (obj is System.Windows.Controls.Label)
                    {
                        templabel.Add(((System.Windows.Controls.Label)obj).Content.ToString());
                    }
                }
                sealxml.Detail = tempdetail.ToArray();
                sealxml.SealLabel = templabel.ToArray();
                string xmlstr = EOEntity.XmlUtil.SerializeToXmlString<EOEntity.SealPhotoXml>(sealxml);

                // The XML is saved before the usage records, with style and language trimmed. Then
                // each collected url, empty ones included, is recorded once per item, so a url
                // used by two items is recorded twice.
                App.Controller.Client.SaveSealPhotoXmlWithGroupNew(style.Trim(), sort, xmlstr, sealuc.SealPageType, groupid, language.Trim());

                foreach (var onestr in impath)
                {
                    App.Controller.Client.SaveSealPhotoUsing(groupid, onestr);
                }
            }
            else if (sealUC.GetType() == typeof(SealPhotoCustomizeUC))
            {
                SealPhotoCustomizeUC selfuc = (SealPhotoCustomizeUC)sealUC;
                EOEntity.SealPhotoXml sealxml = new EOEntity.SealPhotoXml();
                sealxml.Edittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Modelid defaults to UD, which the mapping below may change; the save call at the
                // end passes "UD" as its model argument whatever value Modelid ends up with.
                sealxml.Modelid = "UD";
                sealxml.Edituser = App.Controller.UserName;

                string type = selfuc.Type;
                if (selfuc.Type == "ITEMINFO" || selfuc.Type == "M8")
                    sealxml.Modelid = "M8";
                else if (selfuc.Type != null && selfuc.Type.Length > 0 && selfuc.Type.Substring(0, 1) == "B")
                    sealxml.Modelid = selfuc.Type;

                Guid groupid = Guid.NewGuid();
                List<string> imgpath = new List<string>();
                try
                {
                    sealxml.Height = int.Parse(selfuc.ActualHeight.ToString());
                }
                catch (Exception e)
                {
                    sealxml.Height = 0;
                }
                List<EOEntity.SealDetailXml> tempdetail = new List<SealDetailXml>();

                EOEntity.SealDetailXml onedetail = new SealDetailXml();

                onedetail.Imageurl = selfuc.ImageUrl;
                try
                {

                    // Urls under productphoto in either host form, excluding ProductGen, are
                    // copied: backslashes are normalized for the test, the image is loaded and
                    // saved as a new GUID-named file in ProductGen, and the detail then points at
                    // that copy.
                    if ((onedetail.Imageurl.ToLower().Replace("\\", "/").Contains("photoserver.example/productphoto") || onedetail.Imageurl.ToLower().Replace("\\", "/").Contains("images.shopfront.example/productphoto"))
                        && (!onedetail.Imageurl.ToLower().Contains("productgen")))
                    {
                        string tempurl = onedetail.Imageurl;
                        if ((tempurl.ToLower().Replace("\\", "/").Contains("images.shopfront.example/productphoto")))
                        {
                            tempurl = tempurl.ToLower().Replace("http://", "\\\\").Replace("\\", "/").Replace("images.shopfront.example", "photoserver.example");
                        }
                        string tempurl2 = "\\\\photoserver.example\\productphoto\\ProductGen\\" + Guid.NewGuid().ToString() + ".jpg";
                        System.Drawing.Image imgs = System.Drawing.Image.FromFile(tempurl);
                        imgs.Save(tempurl2);
                        imgs.Dispose();
                        onedetail.Imageurl = tempurl2;
                    }
                }
                catch (System.Exception ex)
                {

                    // If loading or saving the copy fails, the detail falls back to the source
                    // photo. The productphoto folder becomes photosource and the file name is cut
                    // at its first underscore, so ".../PRODUCTPHOTO/A/ABC1234_SEAL01.JPG" becomes
                    // ".../PHOTOSOURCE/A/ABC1234.JPG", all in upper case.
                    try
                    {
                        if ((onedetail.Imageurl.ToLower().Replace("\\", "/").Contains("photoserver.example/productphoto") || onedetail.Imageurl.ToLower().Replace("\\", "/").Contains("images.shopfront.example/productphoto"))
                            && (!onedetail.Imageurl.ToLower().Contains("productgen")))
                        {
                            string tempurl = onedetail.Imageurl;
                            char c = '/';
                            if (tempurl.Substring(10, tempurl.Length - 10).Contains("\\"))
                                c = Convert.ToChar("\\");
                            tempurl = tempurl.ToUpper().Replace("PRODUCTPHOTO", "PHOTOSOURCE");
                            string temppath = tempurl.Substring(tempurl.LastIndexOf(c) + 1);
                            // A name with no underscore makes IndexOf return -1, Substring then
                            // throws, and the inner catch restores the original url.
                            string sourceFileName = temppath.Substring(0, temppath.IndexOf("_")) + ".JPG";
                            tempurl = tempurl.Replace(temppath, sourceFileName);
                            onedetail.Imageurl = tempurl;
                        }
                    }
                    catch (System.Exception e)
                    {
                        onedetail.Imageurl = selfuc.ImageUrl;
                    }
                }
                // A single detail with sort id 0; its url, possibly rewritten above, is the only
                // usage recorded.
                onedetail.Detailsortid = 0;
                tempdetail.Add(onedetail);
                imgpath.Add(onedetail.Imageurl);
                sealxml.Detail = tempdetail.ToArray();
                string xmlstr = EOEntity.XmlUtil.SerializeToXmlString<EOEntity.SealPhotoXml>(sealxml);
                App.Controller.Client.SaveSealPhotoXmlWithGroupNew(style.Trim(), sort, xmlstr, "UD", groupid, language.Trim());

                foreach (var onestr in imgpath)
                {
                    App.Controller.Client.SaveSealPhotoUsing(groupid, onestr);
                }
            }
        }
        public static void SaveXmlNew(UserControl sealUC, int sort, string style, string language)
        {
        }
    }
}

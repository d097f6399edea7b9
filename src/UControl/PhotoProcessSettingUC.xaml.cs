/*
 * Loads and saves photo-processing settings that are kept as key/value elements in an XML config
 * file. Loading makes sure the apps folder exists and copies a template config into place if there
 * is none. It then reads four folder paths and a precision value, creates any missing folders, and
 * fills the slider and the two path boxes. Saving rewrites the value attribute of the matching
 * keys, writes the file back, shows a message and reloads so the view shows the saved file.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.Common;
using System.IO;
using System.Xml;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// PhotoProcessSettingUC.xaml 的交互逻辑
    /// </summary>
    public partial class PhotoProcessSettingUC : UserControl
    {
        /// <summary>
        /// Host popup window given to the second constructor; the parameterless constructor leaves
        /// it null.
        /// </summary>
        private PopupWindow _window;
        public PhotoProcessSettingUC()
        {
            InitializeComponent();
        }

        public PhotoProcessSettingUC(PopupWindow popWindow)
        {
            InitializeComponent();
            _window = popWindow;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            savesetting();
        }

        /// <summary>
        /// Loaded fires each time the control enters the visual tree, so the config is read again
        /// each time.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            loadxml();
        }

        public void loadxml()
        {
            //判断文件是否存在，存在读取配置文件的内容，不存在复制模板配置文件到此路径
            if (!Directory.Exists(AppController.AppsPath))
                Directory.CreateDirectory(AppController.AppsPath);
            // The template is copied only when no config exists, so an existing file is never
            // overwritten here.
            if (!File.Exists(AppController.ConfPath))
            {
                File.Copy(AppController.SourceConfigPath, AppController.ConfPath);
            }
            GetXmlValue(AppController.ConfPath);
        }

        public void GetXmlValue(string xmlPath)
        {
            string JobPath = XmlConverter.GetXmlValue(xmlPath, "PhotoJobPath"); //监测抓拍图片存储路径
            string PhotoPath = XmlConverter.GetXmlValue(xmlPath, "PhotoPath"); //meepo识别后照片存储路径
            string SourcePath = XmlConverter.GetXmlValue(xmlPath, "SourcePath");//展板照片源目录
            string PackagePath = XmlConverter.GetXmlValue(xmlPath, "PackagePath");//照片包存放路径
            // double.Parse uses the current culture and throws if the precision value is missing
            // or not numeric.
            sliderPhotoPrecision.Value = double.Parse(XmlConverter.GetXmlValue(xmlPath, "precision"));

            // CreateDirectory also builds any missing parent folders of each path.
            if (!Directory.Exists(JobPath))
                Directory.CreateDirectory(JobPath);
            if (!Directory.Exists(PhotoPath))
                Directory.CreateDirectory(PhotoPath);
            if (!Directory.Exists(SourcePath))
                Directory.CreateDirectory(SourcePath);
            if (!Directory.Exists(PackagePath))
                Directory.CreateDirectory(PackagePath);

            txtJobPath.Text = JobPath;
            txtPackagePath.Text = PackagePath;
        }

        private void savesetting()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppController.ConfPath);

            // The cast below requires every child of the config root to be an element with key and
            // value attributes.
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("config").ChildNodes;
            foreach (XmlNode xn in nodeList)
            {
                XmlElement xe = (XmlElement)xn;

                // Both sides are upper-cased, so keys match whatever their case; other keys are
                // left as they are.
                if (xe.GetAttribute("key").ToUpper() == "PhotoJobPath".ToUpper())
                {
                    xe.SetAttribute("value", this.txtJobPath.Text.Trim());
                }
                else if (xe.GetAttribute("key").ToUpper() == "precision".ToUpper())
                {
                    xe.SetAttribute("value", this.txtPrecision.Text.Trim());
                }
                else
                {

                }
            }
            xmlDoc.Save(AppController.ConfPath);

            MessageBox.Show("保存成功");
            // Reloading reads the saved file again and creates any folder named by the new job
            // path.
            loadxml();
        }

    }
}

/*
 * A user control for editing a style's hang tag: it takes the tag's field values and the style's
 * colours, and lets the user pick which colours to save them for. On load it adds one checkbox per
 * colour to the `check` panel, naming each "a" + style + colour Id so the click handlers can
 * recover the Id from the name. The save handler turns the ticked boxes into an Id list and sends
 * it with the stored fields to `SaveStyleTagAsync`. It uses the `MainShell` processing indicator
 * for the duration of the save.
 */
using MahApps.Metro.Controls;
using ZENNOBEX.EOService;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// SaveTag类
    /// SaveTag类里对于款吊牌的详细信息的修改
    /// </summary>
    public partial class SaveTag : UserControl
    {
        /// <summary>
        /// 声明一个产品颜色变量
        /// </summary>
        private Color[] cor;
        /// <summary>
        /// These values are stored as given and are read only by the save handler, which passes
        /// them on unchanged. The save handler passes standrad before safe and checknum, which is
        /// not the order the constructor takes them in.
        /// </summary>
        private string sku;
        private string style;
        private string name;
        private string element;
        private string material;
        private string checknum;
        private string safe;
        private string standrad;
        private string g1;
        private string g3;
        private string wash;
        private string price;
        private MainShell ms;
        /// <summary>
        /// SaveTag方法
        /// 初始化款吊牌页面
        /// </summary>
        /// <param name="ms"></param>
        /// <param name="cor"></param>
        /// <param name="sku"></param>
        /// <param name="style"></param>
        /// <param name="name"></param>
        /// <param name="element"></param>
        /// <param name="material"></param>
        /// <param name="checknum"></param>
        /// <param name="safe"></param>
        /// <param name="standrad"></param>
        /// <param name="g1"></param>
        /// <param name="g3"></param>
        /// <param name="wash"></param>
        /// <param name="price"></param>
        public SaveTag(MainShell ms, Color[] cor, string sku, string style, string name, string element, string material,
            string checknum, string safe, string standrad, string g1, string g3, string wash, string price)
        {
            InitializeComponent();
            this.cor = cor;
            this.sku = sku;
            this.style = style;
            this.name = name;
            this.element = element;
            this.material = material;
            this.checknum = checknum;
            this.safe = safe;
            this.standrad = standrad;
            this.g1 = g1;
            this.g3 = g3;
            this.wash = wash;
            this.price = price;
            this.ms = ms;
        }

        /// <summary>
        /// 模块加载事件
        /// 根据款所有颜色初始化样衣列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // If cor is empty, the panel gets no boxes, so any later save stops at the
            // no-selection check.
            for (int i = 0; i < cor.Length; i++)
            {
                CheckBox c = new CheckBox();
                c.Content = cor[i].Name;
                // For example, style "S1" and colour Id "03" give the name "aS103". The leading
                // "a" keeps the name starting with a letter, which WPF element names require.
                c.Name = "a" + style + cor[i].Id;
                check.Children.Add(c);
                // Dropping the "a" leaves style + Id, so an sku of "S103" pre-ticks the box for
                // colour "03".
                if (c.Name.Substring(1) == sku)
                {
                    c.IsChecked = true;
                }
            }

        }

        /// <summary>
        /// 保存按钮的点击事件
        /// 将修改后的款吊牌信息保存并更新保存的吊牌信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnsave_Click(object sender, RoutedEventArgs e)
        {
            string tagtotal = "";
            // Each exit path below (no selection, a thrown call, normal finish) calls
            // SetStopProcessing to end this.
            ms.SetStartProcessing();
            // IsOn counts the ticked boxes; only a count of zero matters.
            int IsOn = 0;
            // This ends up holding style + Id of the last ticked box in panel order, because each
            // ticked box overwrites it.
            string onlyone = "";
            for (int i = 0; i < check.Children.Count; i++)
            {
                // Any other element in the panel is skipped.
                if (check.Children[i] is CheckBox)
                {
                    CheckBox checkboxItem = (CheckBox)check.Children[i];
                    if (checkboxItem.IsChecked == true)
                    {

                        // Skipping the "a" plus the style's own length leaves only the colour Id.
                        // For example, "a" + "ABC12345678" + "03" gives "03".
                        // This holds for a style of any length. The result is
                        // a list of Ids, each followed by ";".
                        tagtotal = tagtotal + checkboxItem.Name.Substring(1 + style.Length) + ";";
                        IsOn++;
                        onlyone = checkboxItem.Name.Substring(1);
                    }
                }

            }
            // With nothing ticked, the service is never called.
            if (IsOn == 0)
            {
                MessageBox.Show("请勾选要保存的款");
                ms.SetStopProcessing();
                return;
            }
            Process result = new Process();
            try
            {
                // tagtotal carries every ticked Id, and onlyone carries only the last one as style
                // + Id.
                result = await App.Controller.Client.SaveStyleTagAsync(App.Controller.UserToken, style, name, element, material, standrad, safe, checknum, g1, g3, wash, price, tagtotal, onlyone);
            }
            catch (Exception ex)
            {
                // A thrown call shows only the exception message, with no success or error text.
                MessageBox.Show(ex.Message);
                ms.SetStopProcessing();
                return;
            }
            // A returned error shows its description. Otherwise the success text follows the
            // language code: "SC" and "TC" both show the Chinese text, and "EN" or any other code
            // shows English.
            if (result.IsError)
                MessageBox.Show(result.ErrorDescription);
            else
                switch (App.Controller.Language.ToUpper().ToString())
                {
                    case "SC": MessageBox.Show("保存成功"); break;
                    case "EN": MessageBox.Show("Save Successful"); break;
                    case "TC": MessageBox.Show("保存成功"); break;
                    default: MessageBox.Show("Save Successful"); break;
                }
            ms.SetStopProcessing();

        }

        private void all_Click(object sender, RoutedEventArgs e)
        {
            // A null (indeterminate) state of the "all" box counts as unticked, so it clears every
            // box.
            bool all1 = all.IsChecked == true ? true : false;
            for (int i = 0; i < check.Children.Count; i++)
            {
                if (check.Children[i] is CheckBox)
                {
                    CheckBox checkboxItem = (CheckBox)check.Children[i];
                    checkboxItem.IsChecked = all1;
                }
            }
        }
    }
}

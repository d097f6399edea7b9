/*
 * Moves one category property row under a different standard option of the same standard property.
 * The constructor finds the standard property by name and lists its child options. Saving reloads
 * the rows already filed under the chosen option, adds this row, and saves the combined set as
 * de-duplicated keys. The row is then removed from the caller's list and the page in the main
 * frame is rebound, so persisting that removal is left to the caller's own save.
 */
using ZENNOBEX.EOService;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.CategoryModule
{
    /// <summary>
    /// 修改类目属性值对应的标准属性值
    /// </summary>
    public partial class AlterOption : UserControl
    {
        private StandardProperty sp;
        private CategoryPro categoryPro;
        private MainShell mainShell;
        private List<CategoryPro> calist;

        public AlterOption(string option, StandardProperty[] properties, CategoryPro categoryPro, MainShell mainShell, string property, List<CategoryPro> calist)
        {
            InitializeComponent();
            this.categoryPro = categoryPro;
            this.mainShell = mainShell;
            this.calist = calist;
            labOption.Content = property + "-" + option;
            // Null when no standard property carries this name, and the option list then stays
            // empty.
            sp = properties.FirstOrDefault(p => p.Pnam == property);
            if (sp != null)
            {
                lstOptions.ItemsSource = sp.ChildrenOptions;
            }
        }

        //把此类目行移到所选的标准属性值下
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            StandardOption so = lstOptions.SelectedItem as StandardOption;
            if (so == null) return;
            mainShell.SetStartProcessing();
            List<CategoryPro> list = (await App.Controller.Client.LoadCategiryPropertyAsync(sp.Prop, so.OpOptn)).ToList();
            list.Add(categoryPro);
            List<string> choicelist = new List<string>();
            foreach (CategoryPro cap in list)
            {
                // Rows missing any of the four key parts are left out of the saved set.
                if (string.IsNullOrEmpty(cap.Site) || string.IsNullOrEmpty(cap.Cgid) || string.IsNullOrEmpty(cap.Ppid) || string.IsNullOrEmpty(cap.Opid))
                {
                    continue;
                }
                // Each part is trimmed and a missing Type becomes 2; for example, Site " A ", Cgid
                // "10", Ppid "5", Opid "7" with no Type gives "A-10-5-7-2".
                string siteChoice = cap.Site.Trim() + "-" + cap.Cgid.Trim() + "-" + cap.Ppid.Trim() + "-" + cap.Opid.Trim() + "-" + (string.IsNullOrEmpty(cap.Type) ? "2" : cap.Type.Trim());
                if (!choicelist.Contains(siteChoice)) choicelist.Add(siteChoice);
            }
            await App.Controller.Client.SavePropertyOptionNewAsync(sp.Prop, so.OpOptn, choicelist.ToArray());
            //原属性值的列表去掉此行，由原页面保存
            calist.Remove(categoryPro);
            // The cast requires the main frame to be showing a PropertysWithOptions page.
            PropertysWithOptions page = (PropertysWithOptions)mainShell.mainFrame.Content;
            // Clearing ItemsSource first makes the grid re-read calist, because it is the same
            // list instance the grid already showed.
            page.itemchoice.ItemsSource = null;
            page.itemchoice.ItemsSource = calist;
            page.Number.Content = calist.Count;
            mainShell.SetStopProcessing();
            mainShell.HideRightPannel();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            mainShell.HideRightPannel();
        }
    }
}

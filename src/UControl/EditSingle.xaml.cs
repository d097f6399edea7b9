/*
 * Edits the per-language texts of one resource key in a popup. The constructor that is used sets
 * _type and the IDs. Bind, run from the Loaded handler, turns them into a key for a style's color
 * name, style name or description, or uses a key given directly. It then fetches the language rows
 * for that key, through the market-specific call unless the market is "CN", and binds the array to
 * the "resourceDS" view source. The save handler sends each row back, records the text for the
 * current UI language in _returnstr, and closes the popup only when no save failed.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// EditSingle.xaml 的交互逻辑
    /// </summary>
    public partial class EditSingle : UserControl
    {
        private PopupWindow _window;


        private string _styleID; //款式ID 颜色名称、款式名称、款式描述时传款式id
        private string _colorID = null;//颜色名称则传颜色id
        private string _type;
        private string _desc;
        private string _title;//款式名称等和关键字对应
        private string _key;     //可单独查找对应关键字的资料
        private Resources[] _resourceList;

        /// <summary>
        /// Read by the caller after the popup closes: it holds the saved text for the current UI
        /// language, stays null if no row matched that language, and is set to null when any save
        /// failed.
        /// </summary>
        public string _returnstr; //返回修改后的文字





        /// <summary>
        /// Desc is not stored by this overload; only the style and color IDs and the type reach
        /// Bind, which needs both IDs for "ColorEdit".
        /// </summary>
        public EditSingle(PopupWindow Pop,string styleID,string colorID,string Desc,string type)
        {
            InitializeComponent();


            _styleID = styleID;
            _colorID = colorID;
            _window = Pop;
            _type = type;

        }

        /// <summary>
        /// Edits any resource key; the type "KEY" makes Bind use _key unchanged.
        /// </summary>
        public EditSingle(PopupWindow Pop, string Key)
        {
            InitializeComponent();


            _key = Key;
            _window = Pop;
            _type = "KEY";

        }


        /// <summary>
        /// Desc is kept as _desc or _title only for the matching type; Bind builds the key for
        /// "TitleEdit" and "DescEdit" from _styleID alone.
        /// </summary>
        public EditSingle(PopupWindow Pop, string styleID, string Desc, string type)
        {
            InitializeComponent();


            _styleID = styleID;
            if (type == "DescEdit")
            {
                _desc =  Desc;
            }
            if (type == "TitleEdit")
            {
                _title = Desc;
            }
            _window = Pop;
            _type = type;

        }


        public async void Bind()
        {
            string keyID = "";
            string languageID = "AL";

           

            // Example: type "TitleEdit" with style ID "S1" gives "ES_STYLENAME_S1"; a type not
            // listed here leaves keyID as "" and the fetch is made with that.
            switch (_type)
            {
                case "ColorEdit":
                    keyID = "ES_COLORNAME_" + _styleID + "_" + _colorID;
                    break;
                case "TitleEdit":
                    keyID = "ES_STYLENAME_" + _styleID;
                    break;
                case "DescEdit":
                    keyID = "ES_STYLEDESC_" + _styleID;
                    break;
                case "KEY":
                    keyID = _key;
                    break;
            }
            
            Resources[] _resourceList;

            // Every market except "CN" fetches through the market-specific call; "CN" uses the
            // call that takes no market.
            if (App.Controller.MarketID != "CN")
            {
                _resourceList = await App.Controller.Client.GetReSourceListBymarketAsync(App.Controller.MarketID, languageID, keyID, App.Controller.UserToken);
            }
            else
            {
                _resourceList = await App.Controller.Client.GetReSourceListAsync(languageID, keyID, App.Controller.UserToken);
            }
            

            System.Windows.Data.CollectionViewSource resourceDS = this.FindResource("resourceDS") as System.Windows.Data.CollectionViewSource;
            // The save handler reads its rows back from this Source rather than from a field, so
            // the array set here is the one that is sent back.
            resourceDS.Source = _resourceList;


           
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {

            System.Windows.Data.CollectionViewSource resourceDS = this.FindResource("resourceDS") as System.Windows.Data.CollectionViewSource;
            Resources[] _rList=(Resources[])resourceDS.Source;

            List<Process> prs = new List<Process>();

            // Saves run one after another, one awaited call per language row, and every row is
            // sent even after an earlier one failed; errors are checked only once the loop ends.
            foreach (Resources r in _rList)
            {
                Process pr = await App.Controller.Client.SaveReSourceByMarketAsync(App.Controller.MarketID, r.Language, r.KeyID, r.ValueID, App.Controller.OperatorID, App.Controller.UserToken);
                prs.Add(pr);
                // The row whose Language equals the upper-cased UI language, for example "EN",
                // supplies the returned text.
                if (App.Controller.Language.ToUpper() == r.Language) _returnstr = r.ValueID;
            }

            Process errP = new Process();
            // errP ends as the first failing result, or as the last result if none failed; with no
            // rows it stays the new Process created above.
            foreach (Process p in prs)
            {
                errP = p;
                if (p.IsError)
                {
                    // Any failure clears the returned text, so the caller sees null.
                    _returnstr = null;
                    break;
                }

            }



            if (errP.IsError)
            {
                MessageBox.Show(errP.ErrorDescription);
            }
            else
            {
                switch (App.Controller.Language.ToUpper())
                {
                    case "SC":
                        MessageBox.Show("保存成功");
                        break;
                    case "EN":
                        MessageBox.Show("Save Successful");
                        break;
                    case "TC":
                        MessageBox.Show("保存成功");
                        break;
                    default:
                        MessageBox.Show("Save Successful");
                        break;
                }
               
                _window.Close();
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind is async void and is not awaited, so the control is shown before the rows
            // arrive.
            Bind();
        }
    }
}

/*
 * Edits an ordered list of domain groups, each shown as a DomainModuleEditUC in
 * pannelDomainModule. The list and the panel's children are kept in the same order, and each
 * child's DataContext points back to its group. Adding a group picks a module type in a popup,
 * fetches that type's template and appends it; BindDomainGroups then creates controls only for
 * groups that have none yet. The remove, move-forward and move-backward events from a child update
 * the list first and then the panel. Callers set DomainGroups before calling BindDomainGroups for
 * the first display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ZENNOBEX.EOService;
using System.Xml.Linq;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// DomainGroupEditUC.xaml 的交互逻辑
    /// </summary>
    public partial class DomainGroupEditUC : UserControl
    {
        /// <summary>
        /// Keeps the same order as the children of pannelDomainModule; every move handler swaps
        /// entries here and in the panel together.
        /// </summary>
        List<DomainGroup> _lstDomainGroup = new List<DomainGroup>();
        string _domainKey;

        public DomainGroupEditUC()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The getter returns a new array each time. The setter copies the input into a new list,
        /// so a null value throws ArgumentNullException. Setting does not rebuild the panel; call
        /// BindDomainGroups afterwards.
        /// </summary>
        public ZENNOBEX.EOService.DomainGroup[] DomainGroups
        {
            get
            {
                return _lstDomainGroup.ToArray();
            }
            set
            {
                _lstDomainGroup = new List<ZENNOBEX.EOService.DomainGroup>(value);
            }
        }

        public String DomainKey
        {
            get { return _domainKey; }
            set { _domainKey = value; }

        }

        /// <summary>
        /// ShowDialog blocks until the popup closes. A null ReturnObject means nothing was chosen.
        /// Otherwise the template is fetched synchronously by the module type's ID, appended at the
        /// end and given a control.
        /// </summary>
        private void btnAddDomainModule_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow window = new PopupWindow();
            SelectDomainModuleType modulePanel = new SelectDomainModuleType(window);

            string headerString = (string)Application.Current.FindResource("DomainGroupEditUC_Template");

            window.SetContent(modulePanel, headerString);
            window.ShowDialog();
           

            if (window.ReturnObject != null)
            {
                DomainModuleType moduleType = (DomainModuleType)window.ReturnObject;
                DomainGroup grp = App.Controller.Client.GetDomainModuleTemplete(moduleType.ID, App.Controller.UserToken);
                _lstDomainGroup.Add(grp);

                BindDomainGroups();
            }
        }

        /// <summary>
        /// 把类型结构绑定到界面
        /// </summary>
        public void BindDomainGroups()
        {
           
            // Only groups without a matching child get a new control, appended at the end, so
            // existing children keep their order. Example: list [A,B] with panel [A] adds one
            // control for B.
            foreach (DomainGroup grp in _lstDomainGroup)
            {
                bool isExists = false;
                // The cast assumes the panel holds only DomainModuleEditUC children.
                foreach(DomainModuleEditUC ucMoudle in pannelDomainModule.Children)
                {
                    if (((DomainGroup)ucMoudle.DataContext).Equals(grp))
                    {
                        isExists = true;
                        break;
                    }
                }

                if (!isExists)
                {
                    DomainModuleEditUC domainModule = new DomainModuleEditUC();
                    domainModule.MoveForwardEvent += new DomainModuleEditUC.MoveForwardHandler(domainModuleEditUC_MoveForwardEvent);
                    domainModule.MoveBackwardEvent += new DomainModuleEditUC.MoveBackwardHandler(domainModuleEditUC_MoveBackwardEvent);
                    domainModule.RemoveEvent+=new DomainModuleEditUC.RemoveModuleHandler(domainModuleEditUC_RemoveEvent);
                    domainModule.fillDomain(grp);
                    // DataContext is the link the remove and move handlers use to find this
                    // control's group.
                    domainModule.DataContext = grp;

                    pannelDomainModule.Children.Add(domainModule);
                }
            }

        }
       
        /// <summary>
        /// 响应用户要移除模块的界面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void domainModuleEditUC_RemoveEvent(object sender, EventArgs e)
        {
            // The break is needed because removing from a list during foreach would throw
            // InvalidOperationException on the next step; the same holds for the panel loop below.
            foreach (DomainGroup grp in _lstDomainGroup)
            {
                if (grp.Equals((DomainGroup)((DomainModuleEditUC)sender).DataContext))
                {
                    _lstDomainGroup.Remove(grp);
                    break;
                }
            }

            foreach (DomainModuleEditUC domainModule in pannelDomainModule.Children)
            {
                if (domainModule.Equals((DomainModuleEditUC)sender))
                {
                    pannelDomainModule.Children.Remove(domainModule);
                    break;
                }
            }

        }

        /// <summary>
        /// 把数据结构向前移动，并更新界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void domainModuleEditUC_MoveForwardEvent(object sender, EventArgs e)
        {
            DomainModuleEditUC domainModule = (DomainModuleEditUC)sender;
            DomainGroup grpData = (DomainGroup)domainModule.DataContext;

            // Swaps the group with the one before it; the first group stays put. Example: [A,B,C]
            // with B moved forward becomes [B,A,C].
            for (int i = 0; i < _lstDomainGroup.Count; i++)
            {
                if (_lstDomainGroup[i].Equals(grpData))
                {
                    if (i == 0)
                        break;
                    DomainGroup preGrpData = _lstDomainGroup[i-1];
                    _lstDomainGroup[i] = preGrpData;
                    _lstDomainGroup[i-1] = grpData;
                    break;
                }
            }

            for (int i = 0; i < pannelDomainModule.Children.Count; i++)
            {
                if (domainModule.Equals(pannelDomainModule.Children[i]))
                {
                    if (i == 0)
                        return;

                    // The control is removed before the Insert, because WPF will not add an
                    // element that is already a child of the panel. Example: the child at index 2
                    // is taken out and inserted at index 1.
                    pannelDomainModule.Children.Remove(domainModule);
                    pannelDomainModule.Children.Insert(i - 1, domainModule);
                    return;
                }
            }

        }

        /// <summary>
        /// 把数据结构向后移动，并更新界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void domainModuleEditUC_MoveBackwardEvent(object sender, EventArgs e)
        {
            DomainModuleEditUC domainModule = (DomainModuleEditUC)sender;
            DomainGroup grpData = (DomainGroup)domainModule.DataContext;

            // Swaps the group with the one after it; the last group stays put. Example: [A,B,C]
            // with B moved backward becomes [A,C,B].
            for (int i = 0; i < _lstDomainGroup.Count; i++)
            {
                if (_lstDomainGroup[i].Equals(grpData))
                {
                    if (i == _lstDomainGroup.Count - 1)
                        break;
                    DomainGroup nextGrpData = _lstDomainGroup[i + 1];

                    _lstDomainGroup[i] = nextGrpData;
                    _lstDomainGroup[i + 1] = grpData;
                    break;
                }
            }

            for (int i = 0; i < pannelDomainModule.Children.Count; i++)
            {
                if (domainModule.Equals(pannelDomainModule.Children[i]))
                {
                   
                    // The last child cannot move further back. The removal and re-insertion below
                    // follow the same rule as the forward move.
                    if (i == pannelDomainModule.Children.Count - 1)
                        return;

                    pannelDomainModule.Children.Remove(domainModule);
                    pannelDomainModule.Children.Insert(i + 1, domainModule);
                    return;
                }
            }
        }


        /// <summary>
        /// 确认修改
        /// </summary>
        public async void SubmitChange()
        {
        }

        /// <summary>
        /// 移除模块
        /// </summary>
        private async void RemoveDomainGroup()
        {
        }

    }
}

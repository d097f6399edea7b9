/*
 * Shows channels in a tree view and raises onClickCategoryEvent with the TreeViewItem the user
 * double-clicked, so the host can react to the chosen category.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using EOEntity;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// CategoryTreeUC.xaml の相互作用ロジック
    /// </summary>
    public partial class CategoryTreeUC : UserControl
    {
        public delegate void clickCategoryItemHandler(System.Windows.Controls.TreeViewItem clickedItem);

        /// <summary>
        /// Subscribers receive the TreeViewItem container itself, not the bound data object.
        /// </summary>
        public event clickCategoryItemHandler onClickCategoryEvent;
    
        public CategoryTreeUC()
        {
            InitializeComponent();
        }

        public CategoryTreeUC(Channel[] channel)
        {
            InitializeComponent();
            treeViewChannel.ItemsSource = channel;
        }

        /// <summary>
        /// OnItemMouseDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>       
        private void OnItemMouseDoubleClick(object sender, MouseButtonEventArgs args)
        {
            if (sender is TreeViewItem)
            {
                TreeViewItem clickedItem = (TreeViewItem)sender;
                // A double-click on a nested item also reaches its parent items; only the selected
                // one, the item actually clicked, raises the event, so subscribers are called once
                // per double-click.
                if (!clickedItem.IsSelected)
                    return;
                if (onClickCategoryEvent != null)
                {
                    this.onClickCategoryEvent(clickedItem);
                }
            }
        }

    }
}

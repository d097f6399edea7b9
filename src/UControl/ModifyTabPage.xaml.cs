using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
	/// <summary>
	/// Interaction logic for ModifyTabPage.xaml
	/// </summary>
	public partial class ModifyTabPage : UserControl
	{
		/// <summary>
		/// Has no logic of its own.
		/// </summary>
		public ModifyTabPage()
		{
			this.InitializeComponent();
		}
	}
}

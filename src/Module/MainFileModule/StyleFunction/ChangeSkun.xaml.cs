/*
 * Moves a style and colour to another style ID. On load it fetches the IDs that already exist for
 * the style and market into a list for selection. The change button either takes a selected
 * existing ID or validates a typed new one, and then checks the split with the service. If the
 * check passes, it calls ChangeSkunAsync and then ChangeSkunExecAsync and closes the popup. Both
 * buttons stay disabled while this runs and are re-enabled on each return path.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// ChangeSkun.xaml 的交互逻辑
    /// </summary>
    public partial class ChangeSkun : UserControl
    {
        /// <summary>
        /// Filled when the control loads; the setter only allows the list to be replaced from
        /// outside.
        /// </summary>
        private string[] _ExistingStyleID;
        private string style;
        private MainShell ms;
        /// <summary>
        /// Original colour; it prefills the new colour box and is passed to both the split check
        /// and the change call.
        /// </summary>
        private string colors;
        private PopupWindow pop;
        public string[] ExistingStyleID
        {
            set
            {
                this._ExistingStyleID = value;
            }
        }
        public ChangeSkun(string style, MainShell ms, string colors,PopupWindow pop)
        {
            InitializeComponent();
            this.style = style;
            this.ms = ms;
            this.colors = colors;
            this.pop = pop;
        }


        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Shows the popup's busy state until the existing IDs have been loaded and bound.
            pop.SetStartProcessing();
            _ExistingStyleID = await App.Controller.Client.GetExistSkunAsync(style, App.Controller.MarketID, App.Controller.Language);
            oldskun.ItemsSource = _ExistingStyleID;
            // If any IDs exist, the "existing" option is chosen and the first ID is preselected;
            // otherwise the "new" option is chosen.
            if (_ExistingStyleID.Length != 0)
            {
                radexist.IsChecked = true;
                oldskun.SelectedIndex = 0;
            }
            else
            {
                radnew.IsChecked = true;
            }
            returncolor.Text = this.colors;
            pop.SetStopProcessing();
        }

        private async void Button_Click(object sender, RoutedEventArgs e)
        {
            btnChange.IsEnabled = false;
            btnCancel.IsEnabled = false;
            string returnStyelID = string.Empty;
            string returnColor = string.Empty;
            bool isNew = false;
            if (radnew.IsChecked == true)
            {
                int maxIndex1 = 0;
                int maxIndex2 = 1;
                bool traversing = false;
                returnStyelID = newstyl.Text.Trim();
                // Accepts only 11-character IDs starting with 9, 8, 3 or 7; for example,
                // "91234567890" passes, while "51234567890" or a 10-character ID is rejected.
                if (returnStyelID.Length != 11 || (returnStyelID.Substring(0, 1) != "9" && returnStyelID.Substring(0, 1) != "8" && returnStyelID.Substring(0, 1) != "3" && returnStyelID.Substring(0, 1) != "7"))
                {
                    string msg = (string)Application.Current.FindResource("ChangeSkun_Error1");
                    MessageBox.Show(msg);
                    newstyl.SelectAll();
                    newstyl.Focus();
                    btnChange.IsEnabled = true;
                    btnCancel.IsEnabled = true;
                    return;
                }

                // The colour code must be exactly two characters long.
                if (string.IsNullOrEmpty(returncolor.Text) || returncolor.Text.Length != 2)
                {
                    string msg = (string)Application.Current.FindResource("ChangeSkun_Error2");
                    MessageBox.Show(msg);
                    returncolor.SelectAll();
                    returncolor.Focus();
                    btnChange.IsEnabled = true;
                    btnCancel.IsEnabled = true;
                    return;
                }




                if (returnStyelID.Length == 10 || returnStyelID.Length == 8)
                {
                    returnColor = returncolor.Text;
                    returnStyelID = returnStyelID.Substring(0, 8) + "001";
                }
                else if (string.IsNullOrEmpty(returnStyelID))
                {
                    for (int i = 0; i < 9; i++)
                    {
                        bool inUse = false;
                        foreach(string styleId in _ExistingStyleID)
                        {
						   if ((styleId.StartsWith("9") || styleId.StartsWith("8") || styleId.StartsWith("7")|| styleId.StartsWith("3")))
                          {
                              int index1 = int.Parse(styleId.Substring(1, 1));
                              if (i == index1)
                              {
                                  inUse = true;
                                  break;
                            }
                        }
                        }
                        if (!inUse)
                        {
                            EOService.GetDTStyleInEshopByFirst5Digits[] gd5 =  await App.Controller.Client.GetDTStyleByFirst5DAsync("9" + i + style.Substring(2,3));
							for(int j=0;j<gd5.Length;j++)
							{
								if(gd5[j].Style.Substring(2) == style.Substring(2))
								{
									inUse=true;
									break;
								}
							}
                        }
                        if (!inUse)
                        {
                            maxIndex1 = i;
                            break;
                        }
                        if (i == 8)
                            traversing = true;
                    }
                    
                   
                    if (traversing)
                    {
                        for (int i = 1; i < 1000; i++)
                        {
                            bool inUse = false;
                            EOService.GetDTStyleInEshopByFirst5Digits[] gd5 =  await App.Controller.Client.GetDTStyleByFirst5DAsync("99" + style.Substring(2,3));
						    for(int j=0;j<gd5.Length;j++)
							{
								int index2 = int.Parse(gd5[j].Style.Substring(5, 3));
								if (i == index2)
								{
									inUse = true;
									break;
                            }
                            }
                            if (!inUse)
                            {
                                foreach(string styleId in _ExistingStyleID)
                                {
                                    if(styleId.StartsWith("99"))
                                    {
                                        int index2 = int.Parse(styleId.Substring(5, 3));
                                        if (i == index2)
                                        {
                                            inUse = true;
                                            break;
                                        }
                                    }
                                }
                                
                            }
                            if (!inUse)
                            {
                                maxIndex2 = i;
                                break;
                            }
                            if (i == 999)
                                maxIndex2 = i;
                        }
                        returnStyelID = "99" + style.Substring(2,3) + (maxIndex2 + 1000).ToString().Substring(1) + style.Substring(8);
                    }
                    else
                    { 
                    returnStyelID = "9" + maxIndex1 + style.Substring(2);
                }
                    isNew = true;
                }
            }
            else
            {
                // With no existing ID selected, the buttons are re-enabled and nothing else
                // happens; no message is shown.
                if (this.oldskun.SelectedItem == null)
                {
                    btnChange.IsEnabled = true;
                    btnCancel.IsEnabled = true;
                    return;
                }
                returnStyelID = this.oldskun.SelectedItem.ToString();
            }
            // The colour is validated again here because the existing-ID path has not checked it
            // yet.
            if (string.IsNullOrEmpty(returncolor.Text) || returncolor.Text.Length != 2)
            {
                string msg = (string)Application.Current.FindResource("ChangeSkun_Error2");
                MessageBox.Show(msg);
                returncolor.SelectAll();
                returncolor.Focus();
                btnChange.IsEnabled = true;
                btnCancel.IsEnabled = true;
                return;
            }
            returnColor = returncolor.Text.Trim();
            // The service decides whether the target ID and colour can take the split from the
            // original style and colour; if it refuses, a message listing the ID and colour is
            // shown and the popup stays open.
            bool result = await App.Controller.Client.CheckSplitAsync(returnStyelID,returnColor,style,colors);
            if (!result)
            {
                string msg1 = (string)Application.Current.FindResource("ChangeSkun_Error3_1");
                string msg2 = (string)Application.Current.FindResource("ChangeSkun_Error3_2");
				string msg3 = (string)Application.Current.FindResource("ChangeSkun_Error3_3");
                MessageBox.Show(msg1 + returnStyelID + "\n" + msg2 + returnColor + "\n" +msg3);
                btnChange.IsEnabled = true;
                btnCancel.IsEnabled = true;
                return;
            }
            string msg4 = (string)Application.Current.FindResource("ChangeSkun_Success");
            // ChangeSkunAsync is awaited before ChangeSkunExecAsync, and the success message is
            // shown only after both have completed.
            await App.Controller.Client.ChangeSkunAsync(App.Controller.OperatorID.ToString(), returnStyelID, returnColor, style,colors);
            await App.Controller.Client.ChangeSkunExecAsync();
			MessageBox.Show(msg4);
            this.pop.Close();
            btnChange.IsEnabled = true;
            btnCancel.IsEnabled = true;

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Cancel closes the popup without changing anything.
            this.pop.Close();
        }

        private void radexist_Checked(object sender, RoutedEventArgs e)
        {
            // Each radio button makes its own input editable and disables the other, so only one
            // source of the ID is active at a time.
            this.newstyl.IsEnabled = false;
            this.oldskun.IsEnabled = true;
        }

        private void radnew_Checked(object sender, RoutedEventArgs e)
        {
            this.oldskun.IsEnabled = false;
            this.newstyl.IsEnabled = true;
        }
    }
}

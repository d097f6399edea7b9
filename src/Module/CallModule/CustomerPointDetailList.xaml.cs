/*
 * Shows a customer's point records. The array given to the constructor is read when the control
 * loads. The Points and LocalPoints of every record are summed into two labels, each rounded to
 * two decimals, and the array is bound to the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.CallModule
{
    /// <summary>
    /// CustomerPointDetailList.xaml 的交互逻辑
    /// </summary>
    public partial class CustomerPointDetailList : UserControl
    {
       EOService.Point[] points;
       
       public CustomerPointDetailList(EOService.Point[] points)
        {
            InitializeComponent();
            this.points = points;
        }

       private void dataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
       {
       }


       private void Points_Loaded(object sender, RoutedEventArgs e)
       {
          

           decimal count;
           decimal count1;
           // An empty array leaves both totals at 0.
           count = 0;
           count1 = 0;
           foreach (EOService.Point i in points)
           {
               count += i.Points;
               count1 += i.LocalPoints;
           }
           // Math.Round on a decimal rounds midpoints to even, so a total of 1.005 shows as 1.00
           // and 1.015 as 1.02.
           lablocalpoint.Content = Math.Round (count1,2).ToString();
           labpoint.Content = Math.Round(count,2).ToString();
           dgPointList.ItemsSource = points;
       }



        }
    }

/*
 * Combines a DatePicker with two text boxes for hour and minute and exposes them as one DateTime.
 * The constructor builds the row and starts it at the current time.
 */
using System;
using System.Windows.Controls;

namespace Utility.Tool.Controls.View
{
    //日期 + 时:分 选择
    public class DateTimePicker : UserControl
    {
        DatePicker _date = new DatePicker();
        TextBox _hour = new TextBox { Width = 30 };
        TextBox _minute = new TextBox { Width = 30 };

        public DateTimePicker()
        {
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(_date);
            panel.Children.Add(_hour);
            panel.Children.Add(new TextBlock { Text = ":" });
            panel.Children.Add(_minute);
            Content = panel;
            DateTime = DateTime.Now;
        }

        public DateTime DateTime
        {
            // A missing date falls back to today, and hour "09" with minute "30" gives 09:30 of
            // that date. AddHours does not cap, so hour 25 lands at 01:00 the next day, and
            // non-numeric text throws.
            get { return (_date.SelectedDate ?? DateTime.Today).Date.AddHours(int.Parse(_hour.Text)).AddMinutes(int.Parse(_minute.Text)); }
            set
            {
                _date.SelectedDate = value.Date;
                _hour.Text = value.Hour.ToString("00");
                _minute.Text = value.Minute.ToString("00");
            }
        }

        //false 时不能再选时间
        public bool showPicker
        {
            get { return _date.IsEnabled; }
            // The getter reads only the date picker and relies on this setter keeping all three in
            // step.
            set { _date.IsEnabled = _hour.IsEnabled = _minute.IsEnabled = value; }
        }
    }
}

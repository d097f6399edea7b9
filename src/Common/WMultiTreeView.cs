/*
 * Turns the values of a multi-binding into a list of named groups for a tree view. Each value is
 * paired with the header at the same position in the comma-separated ConverterParameter, and each
 * group holds that value's items. Values with an empty header, or with no non-null items, produce
 * no group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Common
{

    public class MultiTreeViewItemConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string names = parameter as string ?? "";
            var headers = names.Split(',').Select(f => f.Trim()).ToList();

            while (values.Length > headers.Count) headers.Add(string.Empty);

            var items = new List<object>();
            for (int i = 0; i < values.Length; i++)
            {
                // A non-enumerable value is wrapped in a one-item list, and a null value becomes a
                // list holding null. A string is itself IEnumerable, so it would be enumerated
                // character by character.
                var enumerable = values[i] as IEnumerable ?? new List<object> { values[i] };
                int count = 0;
                foreach (var ie in enumerable)
                {
                    if (ie != null)
                    {
                        count++;
                    }
                }
                var header = headers[i];
                // Example: parameter "A, B" with values [a list {1, null}, null]. Group A has one
                // non-null item, so it is added. B's list holds only null, so its count is 0 and
                // it is skipped.
                if (header != String.Empty && count > 0)
                {
                    var item = new MultiTreeViewItem
                    {
                        Name = header,
                        Items = enumerable
                    };
                    items.Add(item);
                }
            }
            return items;
        }

        public object[] ConvertBack(
                 object value,
                 Type[] targetTypes,
                 object parameter,
                 System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException("Cannot perform reverse-conversion");
        }
    }
    public class MultiTreeViewItem
    {

        private string _id;
        private string _name;

        private IEnumerable items;


        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        public IEnumerable Items
        {
            get { return items; }

            set
            {
                // Assigning the same reference again is ignored.
                if (value == items) return;
                items = value;
            }
        }
    }
}

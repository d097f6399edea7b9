/*
 * Merges several bound values into one list. The converter parameter lists one comma-separated key
 * per value: a value with a key is added as a single KeyValuePair holding its items, and a value
 * without a key has its items added straight into the result. Reverse conversion always throws.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Data;
using System.Collections.Generic;

namespace Hardcodet.Farms.ViewModel
{
    public class SimpleFolderConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //fetch the format string and parse it
            string format = parameter as string ?? "";
            // For example "A, ,B" gives keys "A", "" and "B"; a missing parameter gives one empty
            // key, and keys beyond the number of values are ignored.
            List<string> keys = format.Split(',').Select(f => f.Trim()).ToList();

            //create enough keys if there are too few
            while (values.Length > keys.Count) keys.Add(string.Empty);
            
            //we'll collect children and their keys in this list
            var children = new List<object>();

            //assemble all children as key-value-pairs
            for (int i = 0; i < values.Length; i++)
            {

                // A value that is not enumerable, including null, is wrapped in a one-item list,
                // so every value is handled as a collection below.
                var collection = values[i] as IEnumerable ;
                if (collection == null)
                {
                    collection = new List<object>();
                    ((List<object>) collection).Add(values[i]);
                }
                var child =collection;
                var key = keys[i];

                // With keys "A" and "" and values [x,y] and z, the result is (A,[x,y]) followed by
                // z.
                if(key != string.Empty)
                {
                    var pair = new KeyValuePair<string, IEnumerable>(key, child);
                    children.Add(pair);
                }
                else 
                {
                    // Unkeyed items keep their order and sit at the position of their value among
                    // the keyed pairs.
                    foreach(var c in child)
                    {
                        children.Add(c);
                    
                    }
                }
            }
            

            return children;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException("Cannot perform reverse-conversion");
        }
    }
}

/*
 * Defines two bindable row types, each holding a key plus two string values, and an observable
 * list type for each. Each row setter stores a value and raises PropertyChanged only when the new
 * value differs from the stored one, so bound views refresh on real edits only. The list types add
 * nothing to ObservableCollection, which itself reports rows being added or removed. Together,
 * bindings can follow both edits within a row and changes to which rows are in the list.
 */
using MahApps.Metro.Controls;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Expression.Blend.SampleData.NonEntitySampleData
{
    /// <summary>
    /// Row whose Key is text; Value and EValue are kept and notified independently of Key.
    /// </summary>
    public class SimpleSizeChartTypesItem : INotifyPropertyChanged
    {
         #region INotifyPropertyChanged Members
         public event PropertyChangedEventHandler PropertyChanged;
  
         protected virtual void OnPropertyChanged(string propertyName)
         {
              // With no subscribers the event is null and nothing is raised, so setters work
              // before any view binds.
              if (PropertyChanged != null)
                   PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
         #endregion
  
         /// <summary>
         /// Starts as an empty string rather than null, so an unset row reads back "" for Key.
         /// </summary>
         string _Key = String.Empty;
         public string Key
         {
             get { return _Key; }
             set
             {
                 // Strings compare by content here, so assigning equal text raises nothing, while
                 // assigning null over "" does count as a change and notifies.
                 if (_Key != value)
                 {
                     _Key = value;
                     OnPropertyChanged("Key");
                 }
             }
         }
  
         string _Value = String.Empty;
         public string Value
         {
             get { return _Value; }
             set
             {
                 if (_Value != value)
                 {
                     _Value = value;
                     OnPropertyChanged("Value");
                 }
             }
         }

         string _EValue = String.Empty;
         public string EValue
         {
             get { return _EValue; }
             set
             {
                 if (_EValue != value)
                 {
                     _EValue = value;
                     OnPropertyChanged("EValue");
                 }
             }
         }
    }
  
    /// <summary>
    /// Starts empty; rows are added by whoever fills it, and each add or remove raises a
    /// collection-change event.
    /// </summary>
    public class SimpleSizeChartTypes : ObservableCollection<SimpleSizeChartTypesItem>
    {
        public SimpleSizeChartTypes()
        {
        }
    }


    /// <summary>
    /// Same shape as the size chart row except that Key is an integer.
    /// </summary>
    public class SimpleAutoCutTypesItem : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Defaults to 0, so setting Key to 0 on a new row raises no notification.
        /// </summary>
        int _Key = 0;
        public int Key
        {
            get { return _Key; }
            set
            {
                if (_Key != value)
                {
                    _Key = value;
                    OnPropertyChanged("Key");
                }
            }
        }

        string _Value = String.Empty;
        public string Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        string _EValue = String.Empty;
        public string EValue
        {
            get { return _EValue; }
            set
            {
                if (_EValue != value)
                {
                    _EValue = value;
                    OnPropertyChanged("EValue");
                }
            }
        }
    }

    /// <summary>
    /// Starts empty and notifies on each add or remove, like the size chart list.
    /// </summary>
    public class SimpleAutoCutTypes : ObservableCollection<SimpleAutoCutTypesItem>
    {
        public SimpleAutoCutTypes()
        {
        }
    }

}

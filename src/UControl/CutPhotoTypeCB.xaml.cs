/*
 * Backs a photo-cut-type picker: Types lazily builds three fixed choices (full body, upper body,
 * lower body) on first read, and SelectType holds the chosen entry. Both setters raise the
 * control's own PropertyChanged event.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using EOEntity;
namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for CutPhotoTypeCB.xaml
    /// </summary>
    public partial class CutPhotoTypeCB : UserControl
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Backing field for SelectType; null until something sets it.
        /// </summary>
        private CutPhotoType _selectType;
        public CutPhotoType SelectType
        {
            get { return _selectType; }
            set
            {
                _selectType = value;
                // Handlers are notified only when at least one is attached, and the event fires on
                // every set, even when the value is unchanged.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectType"));
            }
        }
        private ObservableCollection<CutPhotoType> _Types = null;
        public ObservableCollection<CutPhotoType> Types
        {
            get
            {
                // The default list is created on the first get only, so a later setter value
                // replaces it and later reads return the new one.
                if (this._Types == null)
                {
                    this._Types = new ObservableCollection<CutPhotoType>()
                    {
                    new CutPhotoType{ID = 0,Code = "",Info ="全身图"},
                    new CutPhotoType{ID = 1,Code = "",Info ="上半身图"},
                    new CutPhotoType{ID = 2,Code = "",Info ="下半身图"}
                    };
                }
                return this._Types;
            }
            set
            {
                _Types = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("TypesSource"));
            }
        }
        public CutPhotoTypeCB()
        {
            InitializeComponent(); 
        }
    }
}

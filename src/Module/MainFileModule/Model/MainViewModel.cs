/*
 * Holds the image strings copied from the given array; a null or empty array leaves Images null
 * until the property is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    class MainViewModel
    {              
        private List<String> _Images;
        public MainViewModel(String[] _imageItem)
        {
                if (_imageItem != null && _imageItem.Length > 0)
                {
                    _Images = _imageItem.ToList();
                }
        }


        public List<String> Images
        {
            get { return _Images; }
            set { _Images = value; }
        }
    }

          
}

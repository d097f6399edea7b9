/*
 * Holds stock per style-colour with a nested per-SKU list, for binding. Every property is a plain
 * get/set over a private field, with no checks or derived values.
 */
namespace ZENNOBEX.Module.PrintTeeModule
{
    public class ByStyleInvy
    {
        private string styleColor;
        private string trueStyle;
        private string picUrl;
        private string colorID;
        /// <summary>
        /// Invy is stored on its own, and nothing here sums SkuList into it, so the two can differ.
        /// </summary>
        private int invy;
        /// <summary>
        /// Stays null until it is assigned, and is never an empty array by default.
        /// </summary>
        private BySKUInvy[] skuList;

        public string StyleColor
        {
            get
            {
                return this.styleColor;
            }
            set
            {
                this.styleColor = value;
            }
        }

        /// <summary>
        /// Backed by the field trueStyle, whose name differs from the property's.
        /// </summary>
        public string TrueStyleColor
        {
            get
            {
                return this.trueStyle;
            }
            set
            {
                this.trueStyle = value;
            }
        }

        public string PicUrl
        {
            get
            {
                return this.picUrl;
            }
            set
            {
                this.picUrl = value;
            }
        }

        public string ColorID
        {
            get
            {
                return this.colorID;
            }
            set
            {
                this.colorID = value;
            }
        }

        public int Invy
        {
            get
            {
                return this.invy;
            }
            set
            {
                this.invy = value;
            }
        }

        public BySKUInvy[] SkuList
        {
            get
            {
                return this.skuList;
            }
            set
            {
                this.skuList = value;
            }
        }
    }

    /// <summary>
    /// Stock for one SKU. SKUInvy is backed by the field invy, and TrueSKU sits alongside Sku as in
    /// ByStyleInvy.
    /// </summary>
    public class BySKUInvy
    {
        private string sku;
        private string trueSku;
        private int invy;

        public string Sku
        {
            get
            {
                return this.sku;
            }
            set
            {
                this.sku = value;
            }
        }

        public string TrueSKU
        {
            get
            {
                return this.trueSku;
            }
            set
            {
                this.trueSku = value;
            }
        }

        public int SKUInvy
        {
            get
            {
                return this.invy;
            }
            set
            {
                this.invy = value;
            }
        }
    }

    /// <summary>
    /// Has only an empty constructor and no members.
    /// </summary>
    public class PageViewItem
    {
        public PageViewItem()
        {

        }
    }
}

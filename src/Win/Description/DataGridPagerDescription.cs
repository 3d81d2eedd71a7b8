/*
 * Holds the settable state of a DataGridPager: paging numbers, a data source given either as a
 * reference string or as a description object, font settings, colors and a page-changed event
 * reference. Each setter stores its value and then calls MarkDirty with the property name, which
 * is also the key in DataGridPagerDescriptionMetadata's map. The font properties and
 * PageChangedRef carry NativeProperty in addition to ClientName. Type returns "DataGridPager", the
 * name the metadata class registers the constructor and map under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// A class holding the properties of a [DataGridPager].
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataGridPagerDescription : Description {

        // Interim Properties
        #region interim properties

        string _pagerText;

        [ClientName("pagerText")]
        public string PagerText {
            get {
                return _pagerText;
            }
            set {
                _pagerText = value;
                MarkDirty("PagerText");
            }
        }

        /// <summary>
        /// PageSize, PageCount and CurrentPage are plain ints with no checks or links between them.
        /// Setting one does not change the others, and each starts at 0.
        /// </summary>
        int _pageSize;

        [ClientName("pageSize")]
        public int PageSize {
            get {
                return _pageSize;
            }
            set {
                _pageSize = value;
                MarkDirty("PageSize");
            }
        }

        int _pageCount;

        [ClientName("pageCount")]
        public int PageCount {
            get {
                return _pageCount;
            }
            set {
                _pageCount = value;
                MarkDirty("PageCount");
            }
        }

        /// <summary>
        /// DataSourceRef and DataSource are independent fields. The metadata maps both to the same
        /// ItemsSource names, and setting one leaves the other as it was.
        /// </summary>
        string _dataSourceRef;

        [ClientName("dataSourceRef")]
        public string DataSourceRef {
            get {
                return _dataSourceRef;
            }
            set {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        /// <summary>
        /// A description object rather than a string; the setter stores the given reference itself.
        /// </summary>
        BaseDataSourceDescription _dataSource;

        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource {
            get {
                return _dataSource;
            }
            set {
                _dataSource = value;
                MarkDirty("DataSource");
            }
        }

        int _currentPage;

        [ClientName("currentPage")]
        public int CurrentPage {
            get {
                return _currentPage;
            }
            set {
                _currentPage = value;
                MarkDirty("CurrentPage");
            }
        }

        string _fontFamily;

        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily {
            get {
                return _fontFamily;
            }
            set {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// A double, unlike the string font properties, and 0 until set.
        /// </summary>
        double _fontSize;

        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize {
            get {
                return _fontSize;
            }
            set {
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }

        string _fontStyle;

        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle {
            get {
                return _fontStyle;
            }
            set {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }

        string _fontWeight;

        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight {
            get {
                return _fontWeight;
            }
            set {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }

        /// <summary>
        /// Background and Border hold strings that the metadata types as Brush.
        /// </summary>
        string _background;

        [ClientName("background")]
        public string Background {
            get {
                return _background;
            }
            set {
                _background = value;
                MarkDirty("Background");
            }
        }

        string _border;

        [ClientName("border")]
        public string Border {
            get {
                return _border;
            }
            set {
                _border = value;
                MarkDirty("Border");
            }
        }
    
        /// <summary>
        /// The field name lacks the Ref suffix, but MarkDirty and ClientName both use
        /// PageChangedRef, which matches the metadata key and its EventRef entry for pageChanged.
        /// </summary>
        string _pageChanged;

        [NativeProperty]
        [ClientName("pageChangedRef")]
        public string PageChangedRef {
            get {
                return _pageChanged;
            }
            set {
                _pageChanged = value;
                MarkDirty("PageChangedRef");
            }
        }

        #endregion // interim properties

        public virtual string Type {
            get {
                return "DataGridPager";
            }
        }
    }
}

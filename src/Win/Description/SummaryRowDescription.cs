using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// Abstract base for the summary rows. It holds the selection and label colours, label font and
    /// cell padding shared by the root and section rows.
    /// </summary>
    [DontHide, DontObfuscate]
    public abstract class SummaryRowDescription : DefinitionBaseDescription
    {
        #region Type

        /// <summary>
        /// Derived rows override this. The value "SummaryRow" is the key that metadata, and not a
        /// constructor, is registered under.
        /// </summary>
        public override string Type { get { return "SummaryRow"; } }

        #endregion // Type

        // Constructor
        public SummaryRowDescription() { }

        #region SelectedBackground

        private string _selectedBackground;

        /// <summary>
        /// Gets/sets the background to be used for selected summary elements
        /// </summary>
        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get 
			{ 
				return _selectedBackground; 
			}
            set 
			{ 
				_selectedBackground = value;
                MarkDirty("SelectedBackground");
			}
        }
        
        #endregion // SelectedBackground

        #region ActualSelectedBackground

        private string _actualSelectedBackground;

        /// <summary>
        /// Gets/sets the background to be used for selected summary elements
        /// </summary>
        [ClientName("actualSelectedBackground")]
        public string ActualSelectedBackground
        {
            get 
			{ 
				return _actualSelectedBackground; 
			}
            set 
			{ 
				_actualSelectedBackground = value;
                MarkDirty("ActualSelectedBackground");
			}
        }
        
        #endregion // ActualSelectedBackground

        #region SummaryLabelTextColor

        private string _summaryLabelTextColor;

        /// <summary>
        /// Gets/sets the SummaryLabel TextColor for text in SummaryLabel elements
        /// </summary>
        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        {
            get 
			{ 
				return _summaryLabelTextColor; 
			}
            set 
			{ 
				_summaryLabelTextColor = value;
                MarkDirty("SummaryLabelTextColor");
			}
        }
        
        #endregion // SummaryLabelTextColor

        #region ActualSummaryLabelTextColor

        private string _actualSummaryLabelTextColor;

        /// <summary>
        /// Gets/sets the SummaryLabel TextColor for text in SummaryLabel elements
        /// </summary>
        [ClientName("actualSummaryLabelTextColor")]
        public string ActualSummaryLabelTextColor
        {
            get 
			{ 
				return _actualSummaryLabelTextColor; 
			}
            set 
			{ 
				_actualSummaryLabelTextColor = value;
                MarkDirty("ActualSummaryLabelTextColor");
			}
        }
        
        #endregion // ActualSummaryLabelTextColor

        #region SummaryLabelFontFamily

        private string _summaryLabelFontFamily;

        /// <summary>
        /// Gets/sets the SummaryLabel Font's family name to be used by those elements
        /// </summary>
        [NativeProperty, ClientName("summaryLabelFontFamily")]
        public string SummaryLabelFontFamily
        {
            get 
			{ 
				return _summaryLabelFontFamily; 
			}
            set 
			{ 
				_summaryLabelFontFamily = value;
                MarkDirty("SummaryLabelFontFamily");
			}
        }
        
        #endregion // SummaryLabelFontFamily

        #region SummaryLabelFontSize

        /// <summary>
        /// Defaults to 0 until set. No range is enforced.
        /// </summary>
        private double _summaryLabelFontSize;

        /// <summary>
        /// Gets/sets the SummaryLabel Font's Size to be used by those elements
        /// </summary>
        [NativeProperty, ClientName("summaryLabelFontSize")]
        public double SummaryLabelFontSize
        {
            get 
			{ 
				return _summaryLabelFontSize; 
			}
            set 
			{ 
				_summaryLabelFontSize = value;
                MarkDirty("SummaryLabelFontSize");
			}
        }
        
        #endregion // SummaryLabelFontSize

        #region SummaryLabelFontStyle

        private string _summaryLabelFontStyle;

        /// <summary>
        /// Gets/sets the SummaryLabel Font's Style to be used by those elements
        /// </summary>
        [NativeProperty, ClientName("summaryLabelFontStyle")]
        public string SummaryLabelFontStyle
        {
            get 
			{ 
				return _summaryLabelFontStyle; 
			}
            set 
			{ 
				_summaryLabelFontStyle = value;
                MarkDirty("SummaryLabelFontStyle");
			}
        }
        
        #endregion // SummaryLabelFontStyle

        #region SummaryLabelFontWeight

        private string _summaryLabelFontWeight;

        /// <summary>
        /// Gets/sets the SummaryLabel Font's Weight to be used by those elements
        /// </summary>
        [NativeProperty, ClientName("summaryLabelFontWeight")]
        public string SummaryLabelFontWeight
        {
            get 
			{ 
				return _summaryLabelFontWeight; 
			}
            set 
			{ 
				_summaryLabelFontWeight = value;
                MarkDirty("SummaryLabelFontWeight");
			}
        }
        
        #endregion // SummaryLabelFontWeight

        #region PaddingLeft

        /// <summary>
        /// Padding values are plain ints with no check, so negative values are kept as given.
        /// </summary>
        private int _paddingLeft;

        /// <summary>
        /// Gets/sets the left padding of the cells in this row.
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get 
			{ 
				return _paddingLeft; 
			}
            set 
			{ 
				_paddingLeft = value;
                MarkDirty("PaddingLeft");
			}
        }
        
        #endregion // PaddingLeft

        #region PaddingTop

        private int _paddingTop;

        /// <summary>
        /// Gets/sets the top padding of the cells in this row.
        /// </summary>
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get 
			{ 
				return _paddingTop; 
			}
            set 
			{ 
				_paddingTop = value;
                MarkDirty("PaddingTop");
			}
        }
        
        #endregion // PaddingTop

        #region PaddingRight

        private int _paddingRight;

        /// <summary>
        /// Gets/sets the right padding of the cells in this row.
        /// </summary>
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get 
			{ 
				return _paddingRight; 
			}
            set 
			{ 
				_paddingRight = value;
                MarkDirty("PaddingRight");
			}
        }
        
        #endregion // PaddingRight

        #region PaddingBottom

        private int _paddingBottom;

        /// <summary>
        /// Gets/sets the bottom padding of the cells in this row.
        /// </summary>
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get 
			{ 
				return _paddingBottom; 
			}
            set 
			{ 
				_paddingBottom = value;
                MarkDirty("PaddingBottom");
			}
        }
        
        #endregion // PaddingBottom
        
    }
}

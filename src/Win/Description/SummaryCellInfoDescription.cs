using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// Describes one summary cell. It adds resolved label, value and label styling on top of the
    /// cell info it extends, and each setter records its property name as dirty.
    /// </summary>
    [DontHide, DontObfuscate]
    public class SummaryCellInfoDescription : CellInfoDescription
    {
        #region Type

        /// <summary>
        /// Static flag kept by name, so the type is marshalled as a value rather than by reference.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// When marshalled by value, the type travels under this alias and not under its own type
        /// name.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "SummaryCellModel";

        /// <summary>
        /// Must match the key that SummaryCellInfoDescriptionMetadata registers its constructor and
        /// metadata under, or rebuilding by type name will not find this class.
        /// </summary>
        public override string Type { get { return "SummaryCellInfo"; } }

        #endregion // Type

        // Constructor
        public SummaryCellInfoDescription() { }

        #region ResolvedSummaryLabel

        private string _resolvedSummaryLabel;

        /// <summary>
        /// Gets/sets the resolved summary label for the summary.
        /// </summary>
        [ClientName("resolvedSummaryLabel")]
        public string ResolvedSummaryLabel
        {
            get 
			{ 
				return _resolvedSummaryLabel; 
			}
            set 
			{ 
				// The field is assigned before MarkDirty, so anything reacting to the dirty mark
				// reads the new value. Setting the same value again still marks it dirty.
				_resolvedSummaryLabel = value;
                MarkDirty("ResolvedSummaryLabel");
			}
        }
        
        #endregion // ResolvedSummaryLabel

        #region ResolvedSummaryValue

        private string _resolvedSummaryValue;

        /// <summary>
        /// Gets/sets the resolved summary value for the summary.
        /// </summary>
        [ClientName("resolvedSummaryValue")]
        public string ResolvedSummaryValue
        {
            get 
			{ 
				return _resolvedSummaryValue; 
			}
            set 
			{ 
				_resolvedSummaryValue = value;
                MarkDirty("ResolvedSummaryValue");
			}
        }
        
        #endregion // ResolvedSummaryValue

        #region SummaryLabelTextColor

        private string _summaryLabelTextColor;

        /// <summary>
        /// Gets/sets the resolved SummaryLabel TextColor.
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

        #region SummaryLabelFontFamily

        private string _summaryLabelFontFamily;

        /// <summary>
        /// Gets/sets the resolved SummaryLabel Font's family name to be used by this element.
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
        /// Defaults to 0 until set. Zero is stored and marked dirty like any other size.
        /// </summary>
        private double _summaryLabelFontSize;

        /// <summary>
        /// Gets/sets the resolved SummaryLabel Font's Size to be used by this element.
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
				// No range check is made, so negative or NaN sizes are stored as given.
				_summaryLabelFontSize = value;
                MarkDirty("SummaryLabelFontSize");
			}
        }
        
        #endregion // SummaryLabelFontSize

        #region SummaryLabelFontStyle

        private string _summaryLabelFontStyle;

        /// <summary>
        /// Gets/sets the resolved SummaryLabel Font's Style to be used by this element.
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
        /// Gets/sets the resolved SummaryLabel Font's Weight to be used by this element.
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
        
    }
}

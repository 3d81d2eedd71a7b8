/*
 * Describes the summary options section of a column. Unlike pin and sort options, it derives
 * directly from the section base, so it has no inherited caption or show-caption flag; its caption
 * is SummaryCaption. It holds a list density, a separate actual density, a count, and text and
 * background colours for the summary list, all as plain values with no validation.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridColumnSummaryOptionsDescription : GridColumnOptionsSectionBaseDescription
    {
        public override string Type { get { return "GridColumnSummaryOptions"; } }
        
        string _summaryCaption;
        string _summaryListDensity;
        /// <summary>
        /// The requested density and the actual density are stored independently; setting one never
        /// updates the other.
        /// </summary>
        string _actualSummaryListDensity;
        /// <summary>
        /// Defaults to 0 and accepts any int, including negatives, since the setter has no range
        /// check.
        /// </summary>
        int _activeCount;
        /// <summary>
        /// Colours are kept as strings, with no parsing here.
        /// </summary>
        string _summaryListTextColor;
        string _summaryListBackground;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryCaption")]
        public string SummaryCaption 
        { 
            get { return _summaryCaption; } 
            set { _summaryCaption = value; MarkDirty("SummaryCaption"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryListDensity")]
        public string SummaryListDensity 
        { 
            get { return _summaryListDensity; } 
            set { _summaryListDensity = value; MarkDirty("SummaryListDensity"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("actualSummaryListDensity")]
        public string ActualSummaryListDensity 
        { 
            get { return _actualSummaryListDensity; } 
            set { _actualSummaryListDensity = value; MarkDirty("ActualSummaryListDensity"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("activeCount")]
        public int ActiveCount 
        { 
            get { return _activeCount; } 
            set { _activeCount = value; MarkDirty("ActiveCount"); }
        }

        /// <summary>
        /// As with the other setters, the value is stored first and MarkDirty then receives the C#
        /// property name, while the attribute supplies the camelCase client name.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryListTextColor")]
        public string SummaryListTextColor 
        { 
            get { return _summaryListTextColor; } 
            set { _summaryListTextColor = value; MarkDirty("SummaryListTextColor"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryListBackground")]
        public string SummaryListBackground 
        { 
            get { return _summaryListBackground; } 
            set { _summaryListBackground = value; MarkDirty("SummaryListBackground"); }
        }
        
    }
}

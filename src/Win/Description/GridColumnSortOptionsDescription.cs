/*
 * Describes a column's sort options by adding captions for ascending and descending sorting, plus
 * the sort direction, to the inherited caption settings.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridColumnSortOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        public override string Type { get { return "GridColumnSortOptions"; } }
        
        string _ascendingCaption;
        string _descendingCaption;
        /// <summary>
        /// The direction is free text; nothing here checks it against the two captions or against
        /// any fixed set of values.
        /// </summary>
        string _sortDirection;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("ascendingCaption")]
        public string AscendingCaption 
        { 
            get { return _ascendingCaption; } 
            set { _ascendingCaption = value; MarkDirty("AscendingCaption"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("descendingCaption")]
        public string DescendingCaption 
        { 
            get { return _descendingCaption; } 
            set { _descendingCaption = value; MarkDirty("DescendingCaption"); }
        }

        /// <summary>
        /// Any assignment, including null or the same value again, stores it and then calls
        /// MarkDirty("SortDirection").
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("sortDirection")]
        public string SortDirection 
        { 
            get { return _sortDirection; } 
            set { _sortDirection = value; MarkDirty("SortDirection"); }
        }
        
    }
}

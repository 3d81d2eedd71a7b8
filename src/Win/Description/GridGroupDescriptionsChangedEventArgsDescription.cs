/*
 * Describes the arguments of a change to the grid's grouping, carrying the column group
 * descriptions as an array.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridGroupDescriptionsChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridGroupDescriptionsChangedEventArgs"; } }
        
        ColumnGroupDescriptionDescription[] _groupDescriptions;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("groupDescriptions")]
        public ColumnGroupDescriptionDescription[] GroupDescriptions 
        { 
            get { return _groupDescriptions; } 
            // Null or an empty array is accepted and still calls MarkDirty("GroupDescriptions").
            set { _groupDescriptions = value; MarkDirty("GroupDescriptions"); }
        }
        
    }
}

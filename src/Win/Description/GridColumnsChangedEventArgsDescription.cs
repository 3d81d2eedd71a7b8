/*
 * Describes the arguments of a change to the grid's column set, carrying the columns as an array.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridColumnsChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridColumnsChangedEventArgs"; } }
        
        DataGridColumnDescription[] _columns;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("columns")]
        public DataGridColumnDescription[] Columns 
        { 
            get { return _columns; } 
            // Only the array reference is stored, so changes to its elements bypass this setter
            // and make no MarkDirty call.
            set { _columns = value; MarkDirty("Columns"); }
        }
        
    }
}

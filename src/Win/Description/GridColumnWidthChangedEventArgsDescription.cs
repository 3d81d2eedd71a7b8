/*
 * Describes the arguments of a column width change: the affected column and its width before and
 * after. It derives directly from Description and declares Type as virtual, so it starts its own
 * chain of Type overrides rather than joining the column options chain.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridColumnWidthChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridColumnWidthChangedEventArgs"; } }
        
        DataGridColumnDescription _column;
        /// <summary>
        /// Old and new widths are separate references; nothing here compares them, requires them to
        /// differ, or rejects null.
        /// </summary>
        ColumnWidthDescription _oldWidth;
        ColumnWidthDescription _newWidth;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("column")]
        public DataGridColumnDescription Column 
        { 
            get { return _column; } 
            set { _column = value; MarkDirty("Column"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("oldWidth")]
        public ColumnWidthDescription OldWidth 
        { 
            get { return _oldWidth; } 
            set { _oldWidth = value; MarkDirty("OldWidth"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("newWidth")]
        public ColumnWidthDescription NewWidth 
        { 
            get { return _newWidth; } 
            set { _newWidth = value; MarkDirty("NewWidth"); }
        }
        
    }
}

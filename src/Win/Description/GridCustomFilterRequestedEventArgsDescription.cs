/*
 * Describes the arguments raised when a custom filter is requested for a column, holding the
 * column, a filter operand, a string reference to a value, and a filter expression. The four
 * properties are independent: setting one neither fills nor clears the others.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridCustomFilterRequestedEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridCustomFilterRequestedEventArgs"; } }
        
        DataGridColumnDescription _column;
        FilterOperandDescription _filter;
        /// <summary>
        /// Kept as a string reference rather than the value itself; nothing here resolves it.
        /// </summary>
        string _valueRef;
        FilterExpressionDescription _expression;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("column")]
        public DataGridColumnDescription Column 
        { 
            get { return _column; } 
            set { _column = value; MarkDirty("Column"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("filter")]
        public FilterOperandDescription Filter 
        { 
            get { return _filter; } 
            set { _filter = value; MarkDirty("Filter"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("valueRef")]
        public string ValueRef 
        { 
            get { return _valueRef; } 
            set { _valueRef = value; MarkDirty("ValueRef"); }
        }

        /// <summary>
        /// No link between Expression and Filter is checked here; each setter calls MarkDirty only
        /// with its own property name.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("expression")]
        public FilterExpressionDescription Expression 
        { 
            get { return _expression; } 
            set { _expression = value; MarkDirty("Expression"); }
        }
        
    }
}

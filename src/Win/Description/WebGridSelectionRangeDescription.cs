/*
 * Holds a selection range as four properties: RowStart and RowEnd as doubles, and ColumnStart and
 * ColumnEnd as strings. Each setter stores its value and then calls MarkDirty with the property's
 * name, even when the value is unchanged.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebGridSelectionRangeDescription : Description {
        public virtual string Type {
            get { return "WebGridSelectionRange"; }
        }

        /// <summary>
        /// Rows are given as numbers and columns as strings. An unset row value reads as 0, and an
        /// unset column value reads as null.
        /// </summary>
        private double _rowStart;
    	[ClientName("rowStart")]
    	public double RowStart {
    		get { return _rowStart; }
    		set {
    			_rowStart = value;
    			MarkDirty("RowStart");
    		}
    	}

        private double _rowEnd;
    	[ClientName("rowEnd")]
    	public double RowEnd {
    		get { return _rowEnd; }
    		set {
    			_rowEnd = value;
    			MarkDirty("RowEnd");
    		}
    	}

        private string _columnStart;
    	[ClientName("columnStart")]
    	public string ColumnStart {
    		get { return _columnStart; }
    		set {
    			_columnStart = value;
    			MarkDirty("ColumnStart");
    		}
    	}

        private string _columnEnd;
    	[ClientName("columnEnd")]
    	public string ColumnEnd {
    		get { return _columnEnd; }
    		set {
    			_columnEnd = value;
    			MarkDirty("ColumnEnd");
    		}
    	}
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// As with the other descriptions here, the alias is the Type string without its Web
        /// prefix.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridSelectionRange";
    }
}

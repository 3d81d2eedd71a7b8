/*
 * Describes a rectangular block of cells by four integer bounds: start and end for both columns
 * and rows. Each setter stores the value and passes the property's own name to MarkDirty, which is
 * the same name CellRangeDescriptionMetadata uses as its key.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class CellRangeDescription : Description
    {
        /// <summary>
        /// Equals both the "CellRange" key the metadata class registers under and the alias below.
        /// </summary>
        public virtual string Type { get { return "CellRange"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "CellRange";

        public  CellRangeDescription() : base() { }

            
        /// <summary>
        /// All four bounds start at 0 until set. The class never compares them, so an end below its
        /// start is stored as given.
        /// </summary>
        private int _startColumn;
        [ClientName("startColumn")]
        public int StartColumn 
        { 

            get
            {
                return _startColumn;
            }
            set
            {
                _startColumn = value;
                // Called on every set, with no check that the value differs.
                MarkDirty("StartColumn");
                
            }
        }

            
        private int _endColumn;
        [ClientName("endColumn")]
        public int EndColumn 
        { 

            get
            {
                return _endColumn;
            }
            set
            {
                _endColumn = value;
                MarkDirty("EndColumn");
                
            }
        }

            
        private int _startRow;
        [ClientName("startRow")]
        public int StartRow 
        { 

            get
            {
                return _startRow;
            }
            set
            {
                _startRow = value;
                MarkDirty("StartRow");
                
            }
        }

            
        private int _endRow;
        [ClientName("endRow")]
        public int EndRow 
        { 

            get
            {
                return _endRow;
            }
            set
            {
                _endRow = value;
                MarkDirty("EndRow");
                
            }
        }
    }
}

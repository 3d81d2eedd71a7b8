/*
 * Describes one sort key for chart data: the name of a field and a direction held as a string.
 * Setters store the value and pass the property's own name to MarkDirty. Type returns
 * "ChartSortDescription" and is virtual so that ChartGroupDescriptionDescription can report its
 * own key.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class ChartSortDescriptionDescription : Description
    {
        public virtual string Type { get { return "ChartSortDescription"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ChartSortDescription";

        public  ChartSortDescriptionDescription() : base() { }

            
        private string _field;
        [ClientName("field")]
        public string Field 
        { 

            get
            {
                return _field;
            }
            set
            {
                _field = value;
                MarkDirty("Field");
                
            }
        }

            
        /// <summary>
        /// Stored as a plain string. The metadata lists Ascending and Descending as its names, but
        /// this setter accepts any text.
        /// </summary>
        private string _sortDirection;
        [ClientName("sortDirection")]
        public string SortDirection 
        { 

            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                MarkDirty("SortDirection");
                
            }
        }
    }
}

/*
 * Describes the arguments after grid data has been committed: a numeric commit identifier and the
 * array of aggregated change results.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridDataCommittedEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridDataCommittedEventArgs"; } }
        
        /// <summary>
        /// Defaults to 0 until set; nothing here enforces uniqueness or ordering of identifiers.
        /// </summary>
        int _commitID;
        DataSourceAggregatedResultDescription[] _changes;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("commitID")]
        public int CommitID 
        { 
            get { return _commitID; } 
            set { _commitID = value; MarkDirty("CommitID"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("changes")]
        public DataSourceAggregatedResultDescription[] Changes 
        { 
            // A null or empty array is stored as given and still triggers MarkDirty("Changes").
            get { return _changes; } 
            set { _changes = value; MarkDirty("Changes"); }
        }
        
    }
}

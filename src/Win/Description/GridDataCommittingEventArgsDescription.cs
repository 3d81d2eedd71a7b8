/*
 * Describes the arguments while grid data is being committed, holding the same two values as the
 * committed description with the changes field declared first.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridDataCommittingEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridDataCommittingEventArgs"; } }
        
        /// <summary>
        /// Stores the array reference as given; replacing elements inside it does not go through
        /// the setter, so it calls no MarkDirty.
        /// </summary>
        DataSourceAggregatedResultDescription[] _changes;
        int _commitID;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("changes")]
        public DataSourceAggregatedResultDescription[] Changes 
        { 
            get { return _changes; } 
            set { _changes = value; MarkDirty("Changes"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("commitID")]
        public int CommitID 
        { 
            get { return _commitID; } 
            set { _commitID = value; MarkDirty("CommitID"); }
        }
        
    }
}

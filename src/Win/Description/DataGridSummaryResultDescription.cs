/*
 * Holds the state of a DataGridSummaryResult: a group key reference, an untyped value and a
 * summary index. Each setter stores its value and calls MarkDirty with the property name. Type
 * returns the name its metadata class registers under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// A class holding the properties of a [DataGridSummaryResult].
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataGridSummaryResultDescription : Description {

        // Interim Properties
        #region interim properties

        string _groupKeyRef;

        [ClientName("groupKeyRef")]
        public string GroupKeyRef {
            get {
                return _groupKeyRef;
            }
            set {
                _groupKeyRef = value;
                MarkDirty("GroupKeyRef");
            }
        }

        /// <summary>
        /// Typed object, so any value can be stored; the metadata lists it as Unknown.
        /// </summary>
        object _value;

        [ClientName("value")]
        public object Value {
            get {
                return _value;
            }
            set {
                _value = value;
                MarkDirty("Value");
            }
        }

        int _summaryIndex;

        [ClientName("summaryIndex")]
        public int SummaryIndex {
            get {
                return _summaryIndex;
            }
            set {
                _summaryIndex = value;
                MarkDirty("SummaryIndex");
            }
        }
        #endregion // interim properties

        public virtual string Type {
            get {
                return "DataGridSummaryResult";
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "DefaultSummaryResult";
    }
}

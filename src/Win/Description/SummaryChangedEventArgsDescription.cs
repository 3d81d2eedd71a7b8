using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// Describes a summary change event with an ID and an enabled flag. Setters mark the property
    /// dirty.
    /// </summary>
    [DontHide, DontObfuscate]
    public class SummaryChangedEventArgsDescription : Description
    {

        #region Type

        public virtual string Type { get { return "SummaryChangedEventArgs"; } }

        #endregion // Type

        // Constructor
        public SummaryChangedEventArgsDescription() { }

        #region ID

        private string _iD;

        /// <summary>
        /// Gets/sets the ID for the change event.  This matches the ID in the ExtendedDataSourceSchema.
        /// </summary>
        [ClientName("iD")]
        public string ID
        {
            get 
			{ 
				return _iD; 
			}
            set 
			{ 
				_iD = value;
                MarkDirty("ID");
			}
        }
        
        #endregion // ID

        #region IsEnabled

        /// <summary>
        /// Defaults to false, so a description that is never set reports the summary as disabled.
        /// </summary>
        private bool _isEnabled;

        /// <summary>
        /// Gets/sets whether the summary is enabled.
        /// </summary>
        [ClientName("isEnabled")]
        public bool IsEnabled
        {
            get 
			{ 
				return _isEnabled; 
			}
            set 
			{ 
				_isEnabled = value;
                MarkDirty("IsEnabled");
			}
        }
        
        #endregion // IsEnabled
        
    }
}

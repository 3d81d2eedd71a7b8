/*
 * Carries the state of one summary as settable string properties: a name, a value reference, an
 * operand and two formatted strings. Each setter reports the change by passing its own property
 * name to MarkDirty. The Type string, SummaryData, is the key SummaryDataDescriptionMetadata uses
 * for both the factory and the type table.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class SummaryDataDescription : Description
    {

        #region Type

        /// <summary>
        /// Virtual, so subclasses may replace it; the same literal is the key used in
        /// SummaryDataDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type { get { return "SummaryData"; } }

        #endregion // Type

        // Constructor
        public SummaryDataDescription() { }

        #region SummaryName

        private string _summaryName;

        /// <summary>
        /// Gets/sets the SummaryName.
        /// </summary>
        [ClientName("summaryName")]
        public string SummaryName
        {
            get 
			{ 
				return _summaryName; 
			}
            set 
			{ 
				_summaryName = value;
                // The name given to MarkDirty matches the key in the metadata table; there is no
                // equality check, so assigning the same value still marks it dirty.
                MarkDirty("SummaryName");
			}
        }
        
        #endregion // SummaryName

        #region SummaryValueRef

        private string _summaryValueRef;

        /// <summary>
        /// Gets/sets the Ref to the data series.
        /// </summary>
        [ClientName("summaryValueRef")]
        public string SummaryValueRef
        {
            get 
			{ 
				return _summaryValueRef; 
			}
            set 
			{ 
				_summaryValueRef = value;
                // Stored as plain text here, although the metadata table types this key as a
                // DataRef.
                MarkDirty("SummaryValueRef");
			}
        }
        
        #endregion // SummaryValueRef

        #region SummaryOperand

        private string _summaryOperand;

        /// <summary>
        /// Gets/sets the SummaryOperand.
        /// </summary>
        [ClientName("summaryOperand")]
        public string SummaryOperand
        {
            get 
			{ 
				return _summaryOperand; 
			}
            set 
			{ 
				_summaryOperand = value;
                // Any string is stored without checks; the metadata lists six operand names, but
                // this setter does not limit the value to them.
                MarkDirty("SummaryOperand");
			}
        }
        
        #endregion // SummaryOperand

        #region FormattedText

        private string _formattedText;

        /// <summary>
        /// Gets/sets the FormattedText.
        /// </summary>
        [ClientName("formattedText")]
        public string FormattedText
        {
            get 
			{ 
				return _formattedText; 
			}
            set 
			{ 
				_formattedText = value;
                MarkDirty("FormattedText");
			}
        }
        
        #endregion // FormattedText

        #region FormattedValue

        private string _formattedValue;

        /// <summary>
        /// Gets/sets the FormattedValue.
        /// </summary>
        [ClientName("formattedValue")]
        public string FormattedValue
        {
            get 
			{ 
				return _formattedValue; 
			}
            set 
			{ 
				_formattedValue = value;
                MarkDirty("FormattedValue");
			}
        }
        
        #endregion // FormattedValue
        
    }
}

using System;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides a client-serializable description for type: InputChangeEventArgs
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class InputChangeEventArgsDescription : Description
    {
        #region Member Variables

        private string _value;
        private bool _isCompositionInProgress;

        #endregion // Member Variables

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="InputChangeEventArgsDescription"/> class.
        /// </summary>
        public InputChangeEventArgsDescription()
        {
        }
        #endregion // Constructor

        #region Type

        /// <summary>
        /// Gets a value indicating the name of the type represented by this instance.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This name must match the name used in the metadata registration for this type.
                return "InputChangeEventArgs";
            }
        }
        #endregion // Type

        #region Value
        /// <summary>
        /// Gets/sets the Value of the view-model
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // The property is marked dirty on every assignment, even when the value is
                // unchanged, so it is included in the next serialized change set.
                MarkDirty("Value");
            }
        }
        #endregion // Value

        #region IsCompositionInProgress
        /// <summary>
        /// Gets/sets the IsCompositionInProgress of the view-model
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isCompositionInProgress")]
        public bool IsCompositionInProgress
        {
            get
            {
                return _isCompositionInProgress;
            }
            set
            {
                _isCompositionInProgress = value;
                // The client name for this property is "isCompositionInProgress", so that
                // attribute must stay aligned with the metadata key.
                MarkDirty("IsCompositionInProgress");
            }
        }
        #endregion // IsCompositionInProgress
    }
}

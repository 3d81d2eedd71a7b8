using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="GroupData"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GroupDataDescription : Description
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public virtual string Type
        {
            // The deserializer matches this ID with the string that GroupDataDescriptionMetadata
            // registers.
            get  { return "GroupData"; }
        }

        #region Members

        private string _groupName;

        /// <summary>
        /// The value is a reference name, not the group value itself; the metadata declares it as a
        /// DataRef.
        /// </summary>
        private string _groupValueRef;

        private string _formattedText;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupDataDescription"/> class.
		/// </summary>
		public GroupDataDescription()
        {
			
        }
        /// <summary>
        /// Gets/sets GroupName
        /// </summary>
        [ClientName("groupName")]
        public string GroupName
        {
            get { return this._groupName; }
            set 
            {
                this._groupName = value;
                // The argument must match the key "GroupName" in FillMetadata.
                MarkDirty( "GroupName" );
            }
        }
        /// <summary>
        /// Gets/sets GroupValueRef
        /// </summary>
        [ClientName("groupValueRef")]
        public string GroupValueRef
        {
            get { return this._groupValueRef; }
            set 
            {
                this._groupValueRef = value;
                MarkDirty( "GroupValueRef" );
            }
        }
        /// <summary>
        /// Gets/sets FormattedText
        /// </summary>
        [ClientName("formattedText")]
        public string FormattedText
        {
            get { return this._formattedText; }
            set 
            {
                this._formattedText = value;
                MarkDirty( "FormattedText" );
            }
        }
    }
}

using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="GridSelectedKeysChangedEventArgs"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSelectedKeysChangedEventArgsDescription : Description
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public virtual string Type
        {
            // The string is the key that the metadata class uses for the constructor and the
            // metadata, so the two must match.
            get  { return "GridSelectedKeysChangedEventArgs"; }
        }

        #region Members

        private PrimaryKeyValueDescription[] _currentKeys;

        private PrimaryKeyValueDescription[] _addedKeys;

        private PrimaryKeyValueDescription[] _removedKeys;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="GridSelectedKeysChangedEventArgsDescription"/> class.
		/// </summary>
		public GridSelectedKeysChangedEventArgsDescription()
        {
			
        }
        /// <summary>
        /// Gets/sets CurrentKeys
        /// </summary>
        [ClientName("currentKeys")]
        public PrimaryKeyValueDescription[] CurrentKeys
        {
            // The getter returns the stored array as it is; changing its elements does not call
            // MarkDirty, so only assigning a new array is recorded as a change.
            get { return this._currentKeys; }
            set 
            {
                this._currentKeys = value;
                // MarkDirty receives the C# property name, not the ClientName, and that name
                // matches the key used in the metadata.
                MarkDirty( "CurrentKeys" );
            }
        }
        /// <summary>
        /// Gets/sets AddedKeys
        /// </summary>
        [ClientName("addedKeys")]
        public PrimaryKeyValueDescription[] AddedKeys
        {
            get { return this._addedKeys; }
            set 
            {
                this._addedKeys = value;
                MarkDirty( "AddedKeys" );
            }
        }
        /// <summary>
        /// Gets/sets RemovedKeys
        /// </summary>
        [ClientName("removedKeys")]
        public PrimaryKeyValueDescription[] RemovedKeys
        {
            get { return this._removedKeys; }
            set 
            {
                this._removedKeys = value;
                MarkDirty( "RemovedKeys" );
            }
        }
    }
}

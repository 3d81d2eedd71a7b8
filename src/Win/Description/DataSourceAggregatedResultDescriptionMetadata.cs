/*
 * Registers the description of DataSourceAggregatedResult: an item reference, a transaction type,
 * an array of keys and a values reference. Register builds the static dictionary of type tags
 * once, then registers a factory and the dictionary under DataSourceAggregatedResult. The
 * description class also holds two static marshaling fields whose alias is that same name.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataSourceAggregatedResultDescriptionMetadata
    /// </summary>
    public class DataSourceAggregatedResultDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// Allocated and filled once, when EnsureMetadata first finds it null, and then handed by
        /// reference to each context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the dictionary if needed, then returns before MarkSeen for a context whose
        /// HasMetadata reports true.
        /// </summary>
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataSourceAggregatedResultDescriptionMetadata._metadata )
            {
                DataSourceAggregatedResultDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataSourceAggregatedResultDescriptionMetadata.FillMetadata( DataSourceAggregatedResultDescriptionMetadata._metadata );
            }

            if ( context.HasMetadata( DataSourceAggregatedResultDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataSourceAggregatedResultDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            // ItemRef and ValuesRef carry DataRef type tags, while their description properties
            // store strings.
            metadata[ "ItemRef" ] = "(w:Item,wf:Item)DataRef";
            metadata[ "TransactionType" ] = "ExportedType:string:TransactionType";
            // Three names are accepted for TransactionType: Add, Update and Delete.
            metadata[ "TransactionType@names" ] = "Add;Update;Delete";
            // Array:string matches the string[] Keys property.
            metadata[ "Keys" ] = "Array:string";
            metadata[ "ValuesRef" ] = "(w:Values,wf:Values)DataRef:object";
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            // Each call of the lambda returns a new description object.
            context.RegisterDescriptionConstructor( "DataSourceAggregatedResult", () => { return new DataSourceAggregatedResultDescription(); } );
            context.Register( "DataSourceAggregatedResult", DataSourceAggregatedResultDescriptionMetadata._metadata );
        }

        #endregion //PUBLIC

    }

}

namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// Client Description Metadata for DataSourceAggregatedResultDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataSourceAggregatedResultDescription : Description
    {
        #region PRIVATE

        #region Private Variables

        private string _itemRef;
        private string _transactionType;
        private string[] _keys;
        private string _valuesRef;

        #endregion //Private Variables
        #region Marshaling
		/// <summary>
		/// Static and fixed at true, so the setting belongs to the type and not to single
		/// instances.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
			
		/// <summary>
		/// The alias is the same string as Type and the registration name.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "DataSourceAggregatedResult";
		#endregion // Marshaling

        #endregion //PRIVATE

        #region PUBLIC

        public virtual string Type
        {
            get
            {
                return "DataSourceAggregatedResult";
            }
        }

        public DataSourceAggregatedResultDescription()
        {
        }

        #region Public Properties

        /// <summary>
        /// Get/sets ItemRef.
        /// </summary>
        [ ClientName( "itemRef" ) ]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }

            set
            {
                // Stores the string as given; nothing here resolves it into an item.
                this._itemRef = value;
                this.MarkDirty( "ItemRef" );
            }
        }

        /// <summary>
        /// Get/sets TransactionType.
        /// </summary>
        [ ClientName( "transactionType" ) ]
        public string TransactionType
        {
            get
            {
                return this._transactionType;
            }

            set
            {
                this._transactionType = value;
                this.MarkDirty( "TransactionType" );
            }
        }

        /// <summary>
        /// Get/sets Keys.
        /// </summary>
        [ ClientName( "keys" ) ]
        public string[] Keys
        {
            get
            {
                return this._keys;
            }

            set
            {
                // The array reference is stored, not copied, so later element changes by the
                // caller show through Keys without a MarkDirty call.
                this._keys = value;
                this.MarkDirty( "Keys" );
            }
        }

        /// <summary>
        /// Get/sets ValuesRef.
        /// </summary>
        [ ClientName( "valuesRef" ) ]
        public string ValuesRef
        {
            get
            {
                return this._valuesRef;
            }

            set
            {
                this._valuesRef = value;
                this.MarkDirty( "ValuesRef" );
            }
        }
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}

/*
 * Registers the description of DataSourceSpecialRow, which carries a row type, a target row, a
 * level and an array of summary results. EnsureMetadata builds the static dictionary once and, on
 * a context where HasMetadata reports false, also registers the DataGridSummaryResult description
 * used for the array elements. Register then adds the factory and the dictionary under
 * DataSourceSpecialRow. The description class stores the four properties, and each setter ends
 * with MarkDirty.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataSourceSpecialRowDescriptionMetadata
    /// </summary>
    public class DataSourceSpecialRowDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// Shared across contexts; it is filled on the first EnsureMetadata call only.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataSourceSpecialRowDescriptionMetadata._metadata )
            {
                DataSourceSpecialRowDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataSourceSpecialRowDescriptionMetadata.FillMetadata( DataSourceSpecialRowDescriptionMetadata._metadata );
            }

            if ( context.HasMetadata( DataSourceSpecialRowDescriptionMetadata._metadata ) )
                return;

            // MarkSeen runs before the nested registration below, so this dictionary is already
            // passed to MarkSeen by the time DataGridSummaryResult is registered.
            context.MarkSeen( DataSourceSpecialRowDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            // Registers the description type of the SummaryResults elements; it sits after the
            // early return, so it runs only when HasMetadata reported false.
            DataGridSummaryResultDescriptionMetadata.Register( context );

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            metadata[ "RowType" ] = "ExportedType:string:DataSourceRowType";
            // Seven names are listed for RowType, the last being Custom.
            metadata[ "RowType@names" ] = "Normal;SectionHeader;SectionFooter;ShiftedRow;SummaryRowRoot;SummaryRowSection;Custom";
            // TargetRow is tagged Unknown, which matches the object-typed property below.
            metadata[ "TargetRow" ] = "Unknown";
            metadata[ "Level" ] = "Number:int";
            // The tag names DataGridSummaryResultDescription for the elements and ISummaryResult
            // after it, and the element type is the one registered in EnsureMetadata.
            metadata["SummaryResults"] = "Array:DataGridSummaryResultDescription:ISummaryResult";
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            // A new DataSourceSpecialRowDescription is created on each call of the factory.
            context.RegisterDescriptionConstructor( "DataSourceSpecialRow", () => { return new DataSourceSpecialRowDescription(); } );
            context.Register( "DataSourceSpecialRow", DataSourceSpecialRowDescriptionMetadata._metadata );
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
    /// Client Description Metadata for DataSourceSpecialRowDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataSourceSpecialRowDescription : Description
    {
        #region PRIVATE

        #region Private Variables

        private string _rowType;
        /// <summary>
        /// Typed object, so any value, null included, can be stored.
        /// </summary>
        private object _targetRow;
        private int _level;
        /// <summary>
        /// Holds the array reference as assigned; its elements are description objects registered
        /// through the nested call in the metadata class.
        /// </summary>
        private DataGridSummaryResultDescription[] _summaryResults;

        #endregion //Private Variables
        #region Marshaling
		/// <summary>
		/// Static and true for the type; the alias below is the same string as Type.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
			
		[DontObfuscate]
		private static string __marshalByValueAlias = "DataSourceSpecialRow";
		#endregion // Marshaling

        #endregion //PRIVATE

        #region PUBLIC

        public virtual string Type
        {
            get
            {
                return "DataSourceSpecialRow";
            }
        }

        public DataSourceSpecialRowDescription()
        {
        }

        #region Public Properties

        /// <summary>
        /// Get/sets RowType.
        /// </summary>
        [ ClientName( "rowType" ) ]
        public string RowType
        {
            get
            {
                return this._rowType;
            }

            set
            {
                this._rowType = value;
                this.MarkDirty( "RowType" );
            }
        }

        /// <summary>
        /// Get/sets TargetRow.
        /// </summary>
        [ ClientName( "targetRow" ) ]
        public object TargetRow
        {
            get
            {
                return this._targetRow;
            }

            set
            {
                // Stores the object without copying it, then marks TargetRow.
                this._targetRow = value;
                this.MarkDirty( "TargetRow" );
            }
        }

        /// <summary>
        /// Get/sets Level.
        /// </summary>
        [ ClientName( "level" ) ]
        public int Level
        {
            get
            {
                return this._level;
            }

            set
            {
                this._level = value;
                this.MarkDirty( "Level" );
            }
        }

        /// <summary>
        /// Get/sets SummaryResults.
        /// </summary>
        [ ClientName( "summaryResults" ) ]
        public DataGridSummaryResultDescription[] SummaryResults
        {
            get
            {
                return this._summaryResults;
            }

            set
            {
                // Replacing the array calls MarkDirty; changes to its elements go through their
                // own descriptions and not through this setter.
                this._summaryResults = value;
                this.MarkDirty( "SummaryResults" );
            }
        }
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}

/*
 * Describes the arguments of the DataLegendSummary event: the values of a column, the member path
 * they come from, and the resulting summary value with its units and label. Register ensures the
 * static name-to-type dictionary exists, then registers a factory for
 * DataLegendSummaryEventArgsDescription and the dictionary under DataLegendSummaryEventArgs. Each
 * setter of the description stores its value and then calls MarkDirty with the same name used as
 * the metadata key.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataLegendSummaryEventArgsDescriptionMetadata
    /// </summary>
    public class DataLegendSummaryEventArgsDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// Filled once on the first call and shared after that; every context receives this same
        /// instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataLegendSummaryEventArgsDescriptionMetadata._metadata )
            {
                DataLegendSummaryEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataLegendSummaryEventArgsDescriptionMetadata.FillMetadata( DataLegendSummaryEventArgsDescriptionMetadata._metadata );
            }

            // Returns early for a context that reports it already holds this dictionary; otherwise
            // MarkSeen runs with the same instance.
            if ( context.HasMetadata( DataLegendSummaryEventArgsDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataLegendSummaryEventArgsDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            // Array:double matches the double[] field; each of the other four keys matches a
            // scalar or string property below.
            metadata[ "ColumnValues" ] = "Array:double";
            metadata[ "ColumnMemberPath" ] = "String";
            // The single summary result, tagged Number:double like the column values.
            metadata[ "SummaryValue" ] = "Number:double";
            metadata[ "SummaryUnits" ] = "String";
            metadata[ "SummaryLabel" ] = "String";
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            // A new description is created on each call; the name matches the Type property below.
            context.RegisterDescriptionConstructor( "DataLegendSummaryEventArgs", () => { return new DataLegendSummaryEventArgsDescription(); } );
            context.Register( "DataLegendSummaryEventArgs", DataLegendSummaryEventArgsDescriptionMetadata._metadata );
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
    /// Client Description Metadata for DataLegendSummaryEventArgsDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataLegendSummaryEventArgsDescription : Description
    {
        #region PRIVATE

        #region Private Variables

        /// <summary>
        /// Holds the array reference assigned by the caller, since assigning an array copies no
        /// elements; changes made later to that array's elements show through ColumnValues without
        /// a MarkDirty call.
        /// </summary>
        private double[] _columnValues;
        private string _columnMemberPath;
        private double _summaryValue;
        private string _summaryUnits;
        private string _summaryLabel;

        #endregion //Private Variables

        #endregion //PRIVATE

        #region PUBLIC

        /// <summary>
        /// Virtual and returns the registration name, so Type and the metadata registration stay
        /// paired.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataLegendSummaryEventArgs";
            }
        }

        public DataLegendSummaryEventArgsDescription()
        {
        }

        #region Public Properties

        /// <summary>
        /// Get/sets ColumnValues.
        /// </summary>
        [ ClientName( "columnValues" ) ]
        public double[] ColumnValues
        {
            get
            {
                return this._columnValues;
            }

            set
            {
                // Replacing the array reference calls MarkDirty; changing an element in place goes
                // through no setter.
                this._columnValues = value;
                this.MarkDirty( "ColumnValues" );
            }
        }

        /// <summary>
        /// Get/sets ColumnMemberPath.
        /// </summary>
        [ ClientName( "columnMemberPath" ) ]
        public string ColumnMemberPath
        {
            get
            {
                return this._columnMemberPath;
            }

            set
            {
                this._columnMemberPath = value;
                this.MarkDirty( "ColumnMemberPath" );
            }
        }

        /// <summary>
        /// Get/sets SummaryValue.
        /// </summary>
        [ ClientName( "summaryValue" ) ]
        public double SummaryValue
        {
            get
            {
                return this._summaryValue;
            }

            set
            {
                this._summaryValue = value;
                this.MarkDirty( "SummaryValue" );
            }
        }

        /// <summary>
        /// Get/sets SummaryUnits.
        /// </summary>
        [ ClientName( "summaryUnits" ) ]
        public string SummaryUnits
        {
            get
            {
                return this._summaryUnits;
            }

            set
            {
                this._summaryUnits = value;
                this.MarkDirty( "SummaryUnits" );
            }
        }

        /// <summary>
        /// Get/sets SummaryLabel.
        /// </summary>
        [ ClientName( "summaryLabel" ) ]
        public string SummaryLabel
        {
            get
            {
                return this._summaryLabel;
            }

            set
            {
                this._summaryLabel = value;
                this.MarkDirty( "SummaryLabel" );
            }
        }
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}

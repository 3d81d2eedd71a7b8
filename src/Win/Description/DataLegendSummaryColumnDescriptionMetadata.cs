/*
 * Registers DataLegendSummaryColumn, which reuses the full property set of
 * DataLegendSeriesValueInfo. Its FillMetadata copies the series-value entries into a dictionary of
 * its own, and Register files that dictionary and a factory for DataLegendSummaryColumnDescription
 * under the summary-column name. The description class adds no properties and only overrides Type.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataLegendSummaryColumnDescriptionMetadata
    /// </summary>
    public class DataLegendSummaryColumnDescriptionMetadata
    {
        #region PRIVATE

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataLegendSummaryColumnDescriptionMetadata._metadata )
            {
                DataLegendSummaryColumnDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataLegendSummaryColumnDescriptionMetadata.FillMetadata( DataLegendSummaryColumnDescriptionMetadata._metadata );
            }

            if ( context.HasMetadata( DataLegendSummaryColumnDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataLegendSummaryColumnDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            // Copies all 25 entries of DataLegendSeriesValueInfo into this class's own dictionary,
            // so the keys and type tags are the same but the dictionary instance is separate.
            DataLegendSeriesValueInfoDescriptionMetadata.FillMetadata( metadata );        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            // Each call of the factory returns a new DataLegendSummaryColumnDescription, which
            // inherits every property of DataLegendSeriesValueInfoDescription.
            context.RegisterDescriptionConstructor( "DataLegendSummaryColumn", () => { return new DataLegendSummaryColumnDescription(); } );
            context.Register( "DataLegendSummaryColumn", DataLegendSummaryColumnDescriptionMetadata._metadata );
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
    /// Client Description Metadata for DataLegendSummaryColumnDescription.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class DataLegendSummaryColumnDescription : DataLegendSeriesValueInfoDescription
    { 
        #region PRIVATE

        #region Private Variables

        #endregion //Private Variables

        #endregion //PRIVATE

        #region PUBLIC

        #region Constructors

		/// <summary>
		/// Overrides the virtual Type of the base description so that instances report
		/// DataLegendSummaryColumn, the name registered above, instead of the base name.
		/// </summary>
		public override string Type
        {
			get
            {
                return "DataLegendSummaryColumn";
            }
        }

        /// <summary>
        /// Nothing is set here, so fields keep whatever the base constructor leaves them with.
        /// </summary>
        public DataLegendSummaryColumnDescription()
        {
        }
        #endregion Constructor

        #region Public Properties
        #endregion //Public Properties

        #region Public Methods
        #endregion //Public Methods

        #endregion //PUBLIC
    }

}

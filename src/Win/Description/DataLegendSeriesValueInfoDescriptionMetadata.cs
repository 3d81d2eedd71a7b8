/*
 * Builds and registers the type description for DataLegendSeriesValueInfo. Register first makes
 * sure a static dictionary exists that maps property names to type tags. It then registers a
 * factory that creates DataLegendSeriesValueInfoDescription objects, and last registers the
 * dictionary under the same name. The dictionary is built once and then shared by every context
 * passed in. FillMetadata is internal, so other metadata classes can copy these same entries into
 * dictionaries of their own.
 */
namespace Infragistics.Win.Description
{
    #region ADDITIONAL USINGS

    using System.Collections.Generic;
    using System;

    #endregion // ADDITIONAL USINGS

    /// <summary>
    /// DataLegendSeriesValueInfoDescriptionMetadata
    /// </summary>
    public class DataLegendSeriesValueInfoDescriptionMetadata
    {
        #region PRIVATE

        /// <summary>
        /// Null until the first EnsureMetadata call, then reused for the life of the process, so
        /// Register must run EnsureMetadata before it hands this field to the context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( null == DataLegendSeriesValueInfoDescriptionMetadata._metadata )
            {
                DataLegendSeriesValueInfoDescriptionMetadata._metadata = new Dictionary<string, string>();
                DataLegendSeriesValueInfoDescriptionMetadata.FillMetadata( DataLegendSeriesValueInfoDescriptionMetadata._metadata );
            }

            // The dictionary instance itself goes to both HasMetadata and MarkSeen, so this check
            // is keyed on the object and not on the type name; when it reports true the method
            // returns before MarkSeen.
            if ( context.HasMetadata( DataLegendSeriesValueInfoDescriptionMetadata._metadata ) )
                return;

            context.MarkSeen( DataLegendSeriesValueInfoDescriptionMetadata._metadata );

            #region Register ADDITIONAL METADATA

            #endregion // Register ADDITIONAL METADATA

        }

        #endregion //PRIVATE

        #region INTERNAL

        internal static void FillMetadata( Dictionary<string, string> metadata )
        {
            // Each key is a property name and each value a type tag; the indexer is used rather
            // than Add, so writing a key twice overwrites it instead of throwing.
            metadata[ "Value" ] = "Number:double";
            metadata[ "ValueNegativePrefix" ] = "String";
            metadata[ "ValueNegativeSuffix" ] = "String";
            metadata[ "ValuePositivePrefix" ] = "String";
            metadata[ "ValuePositiveSuffix" ] = "String";
            metadata[ "FormatWithSeriesColor" ] = "Brush";
            metadata[ "FormatMinFractions" ] = "Number:int";
            metadata[ "FormatMaxFractions" ] = "Number:int";
            metadata[ "FormatUsePositiveColor" ] = "Boolean";
            metadata[ "FormatUseNegativeColor" ] = "Boolean";
            metadata[ "FormatAllowCurrency" ] = "Boolean";
            metadata[ "FormatAllowPercent" ] = "Boolean";
            metadata[ "FormatAllowDecimal" ] = "Boolean";
            metadata[ "FormatAllowInteger" ] = "Boolean";
            metadata[ "FormatAllowAbbreviation" ] = "Boolean";
            metadata[ "ValueType" ] = "ExportedType:string:DataLegendSeriesValueType";
            // The @names entry lists, separated by semicolons, the 16 names accepted for
            // ValueType, which the line above tags as an exported, string-valued type.
            metadata[ "ValueType@names" ] = "Value;Low;High;Open;Close;TypicalPrice;Average;Range;Volume;Change;Angle;Radius;Fill;XValue;YValue;Summary";
            metadata[ "Index" ] = "Number:int";
            metadata[ "IsExcludeByDefault" ] = "Boolean";
            metadata[ "AllowUnits" ] = "Boolean";
            metadata[ "AllowLabels" ] = "Boolean";
            metadata[ "MemberPath" ] = "String";
            metadata[ "MemberLabel" ] = "String";
            metadata[ "MemberSymbol" ] = "String";
            metadata[ "MemberUnit" ] = "String";
        }

        #endregion //INTERNAL
        #region PUBLIC

        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );
            context.RegisterDescriptionConstructor( "DataLegendSeriesValueInfo", () => { return new DataLegendSeriesValueInfoDescription(); } );
            context.Register( "DataLegendSeriesValueInfo", DataLegendSeriesValueInfoDescriptionMetadata._metadata );
        }

        #endregion //PUBLIC

    }

}

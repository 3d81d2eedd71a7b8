/*
 * Builds the static metadata table for "WebPivotConfiguration" on first use and registers it in a
 * TypeDescriptionContext, with a factory for WebPivotConfigurationDescription. EnsureMetadata
 * fills the table and returns early for a context that already reports it. Otherwise it marks the
 * table seen and registers the four dependent companions, all before Register adds this type, so
 * the dependencies land in the context first.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Companion for the pivot configuration. It registers the strategy, keys, dimension and value
    /// types it refers to.
    /// </summary>
    public class WebPivotConfigurationDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context. It is built once, and the same instance is passed to
        /// HasMetadata, MarkSeen and Register.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void  EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( _metadata );
            }

            // When this reports true, the method returns before MarkSeen and the four dependency
            // calls. Register still makes its two context calls afterwards.
            if ( context.HasMetadata( _metadata ) )
            {
                return;
            }
            context.MarkSeen( _metadata );
            // The ExportedType dependencies are registered here, along with the WebPivotDimension
            // and WebPivotValue element types named by the Collection entries below.
            Infragistics.Win.Description.WebPivotDimensionStrategyDescriptionMetadata.Register( context );
            // All dependencies are registered after MarkSeen, so a cycle back to this type stops
            // early.
            Infragistics.Win.Description.WebPivotKeysDescriptionMetadata.Register( context );
            Infragistics.Win.Description.WebPivotDimensionDescriptionMetadata.Register( context );
            Infragistics.Win.Description.WebPivotValueDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            // No base table is copied in; every entry comes from the writes in this method.
            metadata[ "__qualifiedNameTS" ] = "String:PivotConfiguration";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            metadata[ "RowStrategy" ] = "ExportedType:WebPivotDimensionStrategy";
            metadata[ "ColumnStrategy" ] = "ExportedType:WebPivotDimensionStrategy";
            // Collection entries are colon-separated. Rows, Columns and Filters use identical
            // strings, and Values differs only in its element and collection names.
            metadata[ "Rows" ] = "Collection:WebPivotDimension:PivotDimensionCollection:WebPivotDimension";
            metadata[ "Columns" ] = "Collection:WebPivotDimension:PivotDimensionCollection:WebPivotDimension";
            metadata[ "Values" ] = "Collection:WebPivotValue:PivotValueCollection:WebPivotValue";
            metadata[ "Filters" ] = "Collection:WebPivotDimension:PivotDimensionCollection:WebPivotDimension";
            metadata[ "PivotKeys" ] = "ExportedType:WebPivotKeys";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory runs only when the context invokes it, and each call creates a new
            // description with every field at its default.
            context.RegisterDescriptionConstructor( "WebPivotConfiguration", () => { return new Infragistics.Win.Description.WebPivotConfigurationDescription(); } );
            context.Register( "WebPivotConfiguration", _metadata );
        }
    }
}

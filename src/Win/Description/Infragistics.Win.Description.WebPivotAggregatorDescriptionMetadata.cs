/*
 * Builds the static metadata table for "WebPivotAggregator" on first use and registers it with a
 * TypeDescriptionContext, together with a factory for WebPivotAggregatorDescription. The table
 * starts empty, with no base entries, and EnsureMetadata registers no dependent types. A context
 * that already reports the table just gets the factory and table again.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPivotAggregatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void  EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( _metadata );
            }

            if ( context.HasMetadata( _metadata ) )
            {
                return;
            }
            context.MarkSeen( _metadata );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[ "__qualifiedNameTS" ] = "String:PivotAggregator";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            metadata[ "Key" ] = "String";
            metadata[ "Label" ] = "String";
            metadata[ "AggregatorName" ] = "ExportedType:string:PivotAggregationType";
            // AggregatorName carries three entries: its type, a "@stringUnion" list of two names
            // and a "@names" list of seven values, all split by semicolons.
            metadata[ "AggregatorName@stringUnion" ] = "WebComponents;React";
            metadata[ "AggregatorName@names" ] = "SUM;AVG;MIN;MAX;COUNT;LATEST;EARLIEST";
            metadata[ "AggregatorRef" ] = "EventRef::aggregator";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Runs after EnsureMetadata, so _metadata is already filled when passed to
            // context.Register.
            context.RegisterDescriptionConstructor( "WebPivotAggregator", () => { return new Infragistics.Win.Description.WebPivotAggregatorDescription(); } );
            context.Register( "WebPivotAggregator", _metadata );
        }
    }
}

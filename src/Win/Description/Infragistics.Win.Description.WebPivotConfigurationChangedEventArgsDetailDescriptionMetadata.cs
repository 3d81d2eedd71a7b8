/*
 * Builds the static metadata table for "WebPivotConfigurationChangedEventArgsDetail" on first use
 * and registers it in a TypeDescriptionContext, with a factory for its description. For a context
 * that has not yet reported the table, EnsureMetadata first registers the pivot configuration
 * type, which in turn registers the strategy, keys, dimension and value types.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPivotConfigurationChangedEventArgsDetailDescriptionMetadata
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
            Infragistics.Win.Description.WebPivotConfigurationDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            // There is no base FillMetadata call here, matching the class deriving directly from
            // Description. The table holds only the entries written below.
            metadata[ "__qualifiedNameTS" ] = "String:PivotConfigurationChangedEventArgsDetail";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            // The one property entry. Its ExportedType is the type registered in EnsureMetadata.
            metadata[ "PivotConfiguration" ] = "ExportedType:WebPivotConfiguration";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "WebPivotConfigurationChangedEventArgsDetail", () => { return new Infragistics.Win.Description.WebPivotConfigurationChangedEventArgsDetailDescription(); } );
            context.Register( "WebPivotConfigurationChangedEventArgsDetail", _metadata );
        }
    }
}

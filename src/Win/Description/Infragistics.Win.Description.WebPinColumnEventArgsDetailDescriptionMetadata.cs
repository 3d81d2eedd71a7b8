/*
 * Builds a static metadata table for "WebPinColumnEventArgsDetail" on first use, starting from the
 * base event-args-detail entries, and registers it with a TypeDescriptionContext along with a
 * factory for WebPinColumnEventArgsDetailDescription. Before that, EnsureMetadata registers the
 * column type named by the Column entry, so the dependency is in the context before this type is.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;

    public class WebPinColumnEventArgsDetailDescriptionMetadata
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
            Infragistics.Win.Description.WebColumnDescriptionMetadata.Register( context );
        }

        internal static void  FillMetadata(Dictionary<string, string> metadata)
        {
            // Called first so the type-specific writes that follow take precedence. The Dictionary
            // indexer overwrites any key the base already wrote.
            Infragistics.Win.Description.WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata[ "__qualifiedNameTS" ] = "String:PinColumnEventArgsDetail";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            // Property keys use the C# property names, the same strings the description's setters
            // pass to MarkDirty. Renaming a property means changing both places.
            metadata[ "Column" ] = "ExportedType:WebColumn";
            metadata[ "InsertAtIndex" ] = "Number:double";
            metadata[ "IsPinned" ] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor( "WebPinColumnEventArgsDetail", () => { return new Infragistics.Win.Description.WebPinColumnEventArgsDetailDescription(); } );
            context.Register( "WebPinColumnEventArgsDetail", _metadata );
        }
    }
}

/*
 * Builds one property map for ExpansionPanel and registers it, together with a factory for
 * ExpansionPanelDescription, in a TypeDescriptionContext. Register calls EnsureMetadata first.
 * That method fills the static map on first use and, for a context that has not yet seen it, marks
 * it seen and registers the two event-args types. Register then adds the factory and the map under
 * the name "ExpansionPanel".
 */
using System;
using System.Collections.Generic;

namespace Infragistics
{
    namespace Win
    {
        namespace Description
        {
            /// <summary>
            /// Metadata class containing all the property/event/widget/type and other descriptions for the described types {WebPage:BingMaps:BingMap} in the assembly.
            /// </summary>
            public class ExpansionPanelDescriptionMetadata
            {
                /// <summary>
                /// Static, so it is built once and every context receives the same dictionary
                /// instance.
                /// </summary>
                private static Dictionary<string, string> _metadata;

                private static void EnsureMetadata(TypeDescriptionContext context)
                {
                    if (_metadata == null)
                    {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                    }

                    // A context that already holds this map stops here, so the event-args
                    // registrations below are skipped once MarkSeen has recorded it for that
                    // context.
                    if (context.HasMetadata(_metadata))
                        return;

                    // Marking comes before the dependent registrations, so a call back into this
                    // method with the same context returns at the check above.
                    context.MarkSeen(_metadata);

                    // Registers the two event-args descriptions, so the context holds them
                    // whenever ExpansionPanel is registered.
                    OnCollapsedEventArgsDescriptionMetadata.Register(context);
                    OnExpandedEventArgsDescriptionMetadata.Register(context);
                }

                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Keys are otherwise C# property names matching those passed to MarkDirty;
                    // this key has no property on the description class.
                    metadata[@"__qualifiedNameTS"] = @"String:XExpansionPanel";
                    metadata[@"Caption"] = @"String";
                    metadata[@"CaptionTextColor"] = @"Brush";
                    metadata[@"ActualCaptionTextColor"] = @"Brush";
                    metadata[@"CaptionCollapsedTextColor"] = @"Brush";
                    metadata[@"CaptionExpandedTextColor"] = @"Brush";
                    metadata[@"Description"] = @"String";
                    metadata[@"DescriptionTextColor"] = @"Brush";
                    metadata[@"ActualDescriptionTextColor"] = @"Brush";
                    metadata[@"DescriptionCollapsedTextColor"] = @"Brush";
                    metadata[@"DescriptionExpandedTextColor"] = @"Brush";
                    metadata[@"Elevation"] = @"Number:int";
                    metadata[@"ActualElevation"] = @"Number:int";
                    metadata[@"Expanded"] = @"Boolean";
                    metadata[@"HeaderBackgroundColor"] = @"Brush";
                    metadata[@"ActualHeaderBackgroundColor"] = @"Brush";
                    metadata[@"HeaderCollapsedBackgroundColor"] = @"Brush";
                    metadata[@"HeaderExpandedBackgroundColor"] = @"Brush";
                    metadata[@"ActualUmbraShadowColor"] = @"Brush";
                    metadata[@"ActualPenumbraShadowColor"] = @"Brush";
                    metadata[@"ActualAmbientShadowColor"] = @"Brush";
                    metadata[@"OnCollapsedRef"] = @"EventRef::onCollapsed";
                    metadata[@"OnExpandedRef"] = @"EventRef::onExpanded";
                }

                /// <summary>
                /// Registers the name/description for the type {WebPage:BingMaps:BingMap} in the specified TypeDescriptionContext and the property/event/widget/handlers descriptions for assembly in the same context. So these will override the descriptions in the XSD.
                /// </summary>
                /// <param name="context">The TypeDescriptionContext in which to register the names/values.</param>
                public static void Register(TypeDescriptionContext context)
                {
                    // Repeat calls with the same context skip the dependent registrations, but the
                    // two context calls below still run every time.
                    EnsureMetadata(context);

                    // The lambda builds a new description on every invocation of the factory.
                    context.RegisterDescriptionConstructor(@"ExpansionPanel", () => new Infragistics.Win.Description.ExpansionPanelDescription());
                    context.Register(@"ExpansionPanel", _metadata);
                }
            }
        }
    }
}

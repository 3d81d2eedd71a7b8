/*
 * Registers DownloadingMultiScaleImageEventArgs in a TypeDescriptionContext with a factory for its
 * description and a one-entry property map. The map is built once into a static field, and each
 * context marks it as seen before Register adds the factory and the map.
 */
using System;
using System.Collections.Generic;

namespace Infragistics
{
    namespace Win
    {
        namespace Description
        {
            public class DownloadingMultiScaleImageEventArgsDescriptionMetadata
            {
                private static Dictionary<string, string> _metadata;

                private static void EnsureMetadata(TypeDescriptionContext context)
                {
                    if (_metadata == null)
                    {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                    }

                    if (context.HasMetadata(_metadata))
                        return;

                    context.MarkSeen(_metadata);
                }

                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // The key is the property name and the value its descriptor; this is the only
                    // entry, and no dependent types are registered.
                    metadata[@"Uri"] = @"String";
                }

                public static void Register(TypeDescriptionContext context)
                {
                    EnsureMetadata(context);

                    // The lambda builds a new description each time the context invokes the
                    // factory.
                    context.RegisterDescriptionConstructor(@"DownloadingMultiScaleImageEventArgs", () => new DownloadingMultiScaleImageEventArgsDescription());
                    context.Register(@"DownloadingMultiScaleImageEventArgs", _metadata);
                }
            }
        }
    }
}

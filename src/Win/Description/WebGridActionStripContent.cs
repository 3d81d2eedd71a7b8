/*
 * Registers type metadata for the abstract action strip content description, which declares no
 * options of its own. Unlike the concrete descriptions, its Register passes only the metadata
 * dictionary to the context and registers no constructor, since an abstract class cannot be
 * created with new.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Base class for action strip content
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebGridActionStripContentDescription : Description
    {
        public virtual string Type { get { return "WebGridActionStripContent"; } }

        public WebGridActionStripContentDescription()
        {
        }
    }
    
    public class WebGridActionStripContentDescriptionMetadata
     {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                WebGridActionStripContentDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridActionStripContent";
            metadata["__tagNameWC"] = "String:igc-grid-action-strip-content";
            // Sets only three entries, with no package or import keys like the concrete grid types
            // have.
            metadata["__manageCollectionInMarkup"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionStripContentDescriptionMetadata.EnsureMetadata(context);
            // EnsureMetadata has already run, so _metadata is filled by the time it is passed
            // here.
            context.Register("WebGridActionStripContent", _metadata);
        }
    }
}

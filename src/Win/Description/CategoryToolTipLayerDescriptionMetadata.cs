/*
 * Supplies the "CategoryToolTipLayer" metadata, built lazily in a static dictionary from the
 * annotation layer entries plus two of its own. Register first ensures the map, then registers a
 * constructor that creates CategoryToolTipLayerDescription, and then the map itself, both under
 * that name. The seen check in EnsureMetadata only skips MarkSeen, so registration runs on every
 * call.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region CategoryToolTipLayerDescriptionMetadata
    public class CategoryToolTipLayerDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            // A context that already holds this dictionary returns early without marking it a
            // second time.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Base layer entries are added first so the two keys below take precedence if they
            // share a name.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory lambda creates a new description on each call, so no instance is shared
            // between uses.
            context.RegisterDescriptionConstructor("CategoryToolTipLayer", () => new CategoryToolTipLayerDescription());
            context.Register("CategoryToolTipLayer", _metadata);

        }
    }
    #endregion // CategoryToolTipLayerDescriptionMetadata
}

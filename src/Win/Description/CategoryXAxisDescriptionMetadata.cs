/*
 * Supplies metadata for "CategoryXAxis": the category axis base entries plus nine entries typed
 * "Number:double" and two event references, kept in a static dictionary filled on first use.
 * Register ensures the map, registers a constructor for CategoryXAxisDescription and then the map,
 * both under the same name. The seen check only skips MarkSeen, so registration still runs on each
 * call.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region CategoryXAxisDescriptionMetadata
    public class CategoryXAxisDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already holds this dictionary returns early, without marking it a
            // second time.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so a same-named key assigned below replaces the
            // inherited value.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ZoomMaximumCategoryRange"] = "Number:double";
            metadata["ZoomMaximumItemSpan"] = "Number:double";
            metadata["ZoomToCategoryRange"] = "Number:double";
            metadata["ZoomToCategoryStart"] = "Number:double";
            metadata["ZoomToItemSpan"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            // The key keeps the Ref suffix of the description's string property, while the value
            // names the event in camel case after "EventRef::".
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor is registered before the metadata, and each call of the lambda
            // yields a new description.
            context.RegisterDescriptionConstructor("CategoryXAxis", () => new CategoryXAxisDescription());
            context.Register( "CategoryXAxis", _metadata);
            
        }
    }
    #endregion // CategoryXAxisDescriptionMetadata
}

/*
 * Supplies metadata for "CategoryYAxis", filling a static dictionary on first use from the
 * category axis base entries plus nine "Number:double" entries and two event references. Register
 * ensures the map, registers a constructor for CategoryYAxisDescription and then the map under the
 * same name. Because the seen check only skips MarkSeen, a repeated Register call still registers
 * both again.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region CategoryYAxisDescriptionMetadata
    public class CategoryYAxisDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // An early return here leaves a context that already holds the dictionary without a
            // second MarkSeen.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are added before the Y axis keys, so a duplicate key below overwrites
            // the inherited value.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            metadata["ZoomMaximumCategoryRange"] = "Number:double";
            metadata["ZoomMaximumItemSpan"] = "Number:double";
            metadata["ZoomToCategoryRange"] = "Number:double";
            metadata["ZoomToCategoryStart"] = "Number:double";
            metadata["ZoomToItemSpan"] = "Number:double";
            // The key matches the description's string property with its Ref suffix, and the value
            // names the camel-cased event after "EventRef::".
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered before the metadata; each call of the lambda creates a new
            // CategoryYAxisDescription.
            context.RegisterDescriptionConstructor("CategoryYAxis", () => new CategoryYAxisDescription());
            context.Register("CategoryYAxis", _metadata);
        }
    }
    #endregion // CategoryYAxisDescriptionMetadata
}

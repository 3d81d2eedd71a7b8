/*
 * Builds the shared metadata for legend base descriptions and registers it under "LegendBase":
 * each mouse event reference property maps to its event, and Background maps to a brush.
 * EnsureMetadata fills the static map on first use and, once per context, also registers the
 * metadata for the two legend mouse event argument types.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    using Infragistics.Win.Description;


    public class LegendBaseDescriptionMetadata
    {
        #region Other due
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush" ;
		}
        #endregion // Other due

        #region Implementation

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
			// Runs only on the first pass for a context, after MarkSeen has recorded the map.
			LegendMouseButtonEventArgsDescriptionMetadata.Register(context);
			LegendMouseEventArgsDescriptionMetadata.Register(context);
        }
        #endregion // Implementation




        #region Metadata
        /// <summary>
        /// ItemLegendDescriptionMetadata also calls this to seed its own map, so entries added here
        /// appear in the derived map too.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			metadata["LegendItemMouseLeftButtonDownRef"] = "EventRef::legendItemMouseLeftButtonDown";
			metadata["LegendItemMouseLeftButtonUpRef"] = "EventRef::legendItemMouseLeftButtonUp";
			metadata["LegendItemMouseEnterRef"] = "EventRef::legendItemMouseEnter";
			metadata["LegendItemMouseLeaveRef"] = "EventRef::legendItemMouseLeave";
			metadata["LegendItemMouseMoveRef"] = "EventRef::legendItemMouseMove";

			RegisterOtherMetadata(metadata);

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No constructor is registered, because the described type is abstract and cannot be
            // created with new.
            context.Register("LegendBase", _metadata);
        }
        #endregion
    }
}

/*
 * Registers the "BrushScale" name with a factory for BrushScaleDescription and a two-entry type
 * table for Brushes and PropertyUpdatedRef. For a context that does not yet report the table, it
 * also registers the property-updated event args description that the event reference entry points
 * to.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class BrushScaleDescriptionMetadata
	{
        #region Members

        private static Dictionary<string, string> _metadata;

        #endregion // Members

        #region Metadata
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
			    FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
			    return;
            }

            context.MarkSeen(_metadata);

            // Runs only past the HasMetadata check, after MarkSeen;
            // BubbleSeriesDescriptionMetadata also reaches this method through its FillScale
            // dependency.
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }
        #endregion // Metadata

        #region Internal methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Brushes"] = "BrushCollection:string";
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("BrushScale", () => new BrushScaleDescription());
			context.Register("BrushScale", _metadata);
		}
	}
}

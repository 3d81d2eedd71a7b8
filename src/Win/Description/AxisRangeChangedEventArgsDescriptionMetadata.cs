/*
 * Registers the "AxisRangeChangedEventArgs" type name with a factory for
 * AxisRangeChangedEventArgsDescription and a four-entry table that types the old and new minimum
 * and maximum as doubles. The table is built once in a static field on the first EnsureMetadata
 * call, and the same instance is passed to every context. No dependent descriptions are
 * registered.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class AxisRangeChangedEventArgsDescriptionMetadata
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

            // A context that already reports this table skips MarkSeen, but Register still adds
            // the constructor and the table.
            if (context.HasMetadata(_metadata))
            {
			    return;
            }

            context.MarkSeen(_metadata);

        }
        #endregion // Metadata

        #region Internal methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["OldMinimumValue"] = "Number:double";
            metadata["MinimumValue"] = "Number:double";
            metadata["OldMaximumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("AxisRangeChangedEventArgs", () => new AxisRangeChangedEventArgsDescription());
			context.Register("AxisRangeChangedEventArgs", _metadata);
		}
	}
}

/*
 * Registers the "CalculatedColumn" name with a factory for CalculatedColumnDescription and a type
 * table that stays empty, because FillMetadata adds no entries. The empty dictionary is still
 * created once, marked seen per context and passed to Register.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class CalculatedColumnDescriptionMetadata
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

            // The check uses the same empty dictionary instance on every call, exactly as for the
            // non-empty tables.
            if (context.HasMetadata(_metadata))
            {
			    return;
            }

            context.MarkSeen(_metadata);

        }
        #endregion // Metadata

        #region Internal methods

        /// <summary>
        /// Adds nothing and calls no base FillMetadata, so the registered table has zero entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CalculatedColumn", () => new CalculatedColumnDescription());
			context.Register("CalculatedColumn", _metadata);
		}
	}
}

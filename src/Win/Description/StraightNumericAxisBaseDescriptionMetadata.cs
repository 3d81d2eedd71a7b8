/*
 * Supplies the metadata for straight numeric axes. FillMetadata extends the numeric axis base
 * entries with ScaleMode and its names, for reuse by derived axis metadata. Register stores the
 * result in a context without registering any constructor.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StraightNumericAxisBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ScaleMode"] = "ExportedType:string:NumericScaleMode";
			// Companion key for ScaleMode, holding the semicolon-separated names Linear and
			// Logarithmic.
			metadata["ScaleMode@names"] = "Linear;Logarithmic";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Only the metadata is registered under this name; no factory is given.
            context.Register("StraightNumericAxisBase", _metadata);
        }
    }
}

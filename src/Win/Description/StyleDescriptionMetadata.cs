/*
 * Registers the Style description with an empty metadata dictionary, since FillMetadata adds no
 * entries. Register also supplies a factory that creates StyleDescription objects.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StyleDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is created once, on the first call from any context, and is kept in
            // the static field afterward.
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

        /// <summary>
        /// Adds nothing and calls no base, so the Style dictionary stays empty.
        /// </summary>
        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // A factory is registered even though the dictionary has no entries.
            context.RegisterDescriptionConstructor("Style", () => new StyleDescription());

            context.Register("Style", _metadata);
        }
    }
}

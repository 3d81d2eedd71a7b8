/*
 * Registers the StyleSelector description. Its metadata dictionary is created once and stays empty
 * because FillMetadata adds nothing, and Register passes a StyleSelectorDescription factory and
 * that dictionary to the context.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StyleSelectorDescriptionMetadata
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

        /// <summary>
        /// Pulls in no base metadata, unlike the series and indicator metadata classes.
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

            context.RegisterDescriptionConstructor("StyleSelector", () => new StyleSelectorDescription());

            // The empty dictionary is still registered under StyleSelector, after the constructor.
            context.Register("StyleSelector", _metadata);
        }
    }
}

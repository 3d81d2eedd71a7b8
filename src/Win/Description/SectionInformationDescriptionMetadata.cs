/*
 * Registers "SectionInformation" with a context by pairing its constructor delegate with a
 * metadata map. FillMetadata adds nothing, so the shared static dictionary is created once and
 * stays empty, yet it is still checked and registered.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class SectionInformationDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Adds no entries, so the registered map has a count of zero.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionInformation", () => new Infragistics.Win.Description.SectionInformationDescription());
            context.Register("SectionInformation", _metadata);
        }
    }
}

/*
 * Registers the factory and an empty metadata table for CancelButtonClickEventArgs; the table is
 * created once and shared by every context.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class CancelButtonClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already reports this table skips MarkSeen; no dependencies follow, so
            // nothing else is skipped.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Adds no entries, matching a description class that declares no properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CancelButtonClickEventArgs", () => { return new CancelButtonClickEventArgsDescription(); });
            context.Register("CancelButtonClickEventArgs", _metadata);
        }


    };
}

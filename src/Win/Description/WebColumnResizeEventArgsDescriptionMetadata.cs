/*
 * Builds and registers the type metadata for the column resize event-args description with a
 * TypeDescriptionContext. Register calls EnsureMetadata, which fills a static dictionary once. The
 * first time a context does not report that dictionary, EnsureMetadata marks it seen and registers
 * the resize detail metadata. Register then adds a constructor and the dictionary under
 * "WebColumnResizeEventArgs".
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win.Description;
using System.ComponentModel;
using Infragistics.Win.DataVisualization;
#pragma warning disable 1591
#pragma warning disable 1573
namespace Infragistics.Win.Description
{
    public class WebColumnResizeEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and then shared by every context, so HasMetadata
        /// and MarkSeen always receive this same reference.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
            WebColumnResizeEventArgsDetailDescriptionMetadata.Register(context);
            
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnResizeEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnResizeEventArgsDetail";

        }

        /// <summary>
        /// Registers the class metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnResizeEventArgs", () => new WebColumnResizeEventArgsDescription());
			context.Register("WebColumnResizeEventArgs", _metadata);
        }
    }

}
#pragma warning restore 1573
#pragma warning restore 1591

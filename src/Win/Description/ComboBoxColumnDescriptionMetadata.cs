/*
 * Describes the ComboBoxColumn grid column type to a TypeDescriptionContext. The metadata class
 * builds one shared table that maps property names to descriptor strings. It starts from the
 * DataGridColumn entries and adds DataSourceRef, DataSource, TextField and ValueField. It then
 * registers a ComboBoxColumnDescription constructor and that table under ComboBoxColumn, and the
 * module class only forwards to it.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class ComboBoxColumnDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and reused for every later context.
        /// </summary>
        static Dictionary<string, string> _metadata;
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
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base column entries go in first, so any of the four keys below would replace a base
            // entry with the same name.
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["TextField"] = "String";
            metadata["ValueField"] = "String";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ComboBoxColumn", () => new ComboBoxColumnDescription());

            context.Register("ComboBoxColumn", _metadata);
        }
    }
    [Portable.Runtime.DontObfuscate]
    public class ComboBoxColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ComboBoxColumnDescriptionMetadata.Register(context);
        }
    }


}

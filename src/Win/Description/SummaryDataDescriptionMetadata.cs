/*
 * Builds, once, a static table that maps the five SummaryData properties to type strings. Register
 * then hands it to a context alongside a factory for SummaryDataDescription. EnsureMetadata runs
 * first because the field is null until then.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class SummaryDataDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.SummaryDataDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Unlike the cell-info table, this one copies in no base entries and holds only the keys
        /// below.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {

            //  SummaryName
            metadata["SummaryName"] = "String";

            //  SummaryValueRef
            metadata["SummaryValueRef"] = "(w:SummaryValue,wf:SummaryValue)DataRef";

            //  SummaryOperand
            metadata["SummaryOperand"] = "ExportedType:string:DataSourceSummaryOperand";
            // The key with the @names suffix holds the operand names for SummaryOperand as one
            // semicolon-separated string: six entries, from Min to Custom.
            metadata["SummaryOperand@names"] = "Min;Max;Sum;Average;Count;Custom";

            //  FormattedText
            metadata["FormattedText"] = "String";

            //  FormattedValue
            metadata["FormattedValue"] = "String";
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SummaryData", () => { return new Infragistics.Win.Description.SummaryDataDescription(); });
            context.Register("SummaryData", _metadata);
        }
    }
}

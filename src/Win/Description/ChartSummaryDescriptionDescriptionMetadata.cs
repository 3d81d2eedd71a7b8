/*
 * Registers ChartSummaryDescriptionDescription's factory and property table under
 * "ChartSummaryDescription" on a TypeDescriptionContext. EnsureMetadata fills the static
 * dictionary once per process. For a context that does not yet hold the table, it marks it seen
 * and registers ProvideCalculatorEventArgsDescriptionMetadata on the same context, before Register
 * adds this type's own constructor.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class ChartSummaryDescriptionDescriptionMetadata
    {

        #region Metadata

        static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            
            context.MarkSeen(_metadata);
            ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["Field"] = "String";
            // The "@names" entry below lists six semicolon-separated values for this string-typed
            // operand.
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["Alias"] = "String";
            metadata["CalculatorDisplayName"] = "String";
            // Maps the property to an event reference. The part after the double colon is
            // provideCalculator, which is the property's client name without its Ref suffix.
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("ChartSummaryDescription", () => new ChartSummaryDescriptionDescription());
            context.Register("ChartSummaryDescription", _metadata);
        }
    }
}

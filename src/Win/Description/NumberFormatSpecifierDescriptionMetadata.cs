/*
 * Registers the number format specifier description. The table is built once, from the base
 * format-specifier entries plus this type's own entries, and it is reused for every context. Each
 * context is checked with HasMetadata and then marked. Register adds a factory creating
 * NumberFormatSpecifierDescription and registers the table under "NumberFormatSpecifier".
 */
using Infragistics;

using System.Collections.Generic;



namespace Infragistics.Win.Description
{
	public class NumberFormatSpecifierDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;


            context.MarkSeen(_metadata);;
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base entries are written first, so any key listed below that the base also
			// defines ends up with the value given here.
			FormatSpecifierDescriptionMetadata.FillMetadata(metadata);
			// Most of the options are plain strings; only UseGrouping is Boolean and only the
			// digit counts below are numeric.
			metadata["Locale"] = "String";
			metadata["CompactDisplay"] = "String";
			metadata["Currency"] = "String";
			metadata["CurrencyDisplay"] = "String";
			metadata["CurrencySign"] = "String";
			metadata["CurrencyCode"] = "String";
			metadata["LocaleMatcher"] = "String";
			metadata["Notation"] = "String";
			metadata["NumberingSystem"] = "String";
			metadata["SignDisplay"] = "String";
			metadata["Style"] = "String";
			metadata["Unit"] = "String";
			metadata["UnitDisplay"] = "String";
			metadata["UseGrouping"] = "Boolean";
			// The five digit-count options use "Number:int" rather than the "Number:double" seen
			// on the visual properties.
			metadata["MinimumIntegerDigits"] = "Number:int";
			metadata["MinimumFractionDigits"] = "Number:int";
			metadata["MaximumFractionDigits"] = "Number:int";
			metadata["MinimumSignificantDigits"] = "Number:int";
			metadata["MaximumSignificantDigits"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"NumberFormatSpecifier", 
				() => { return new NumberFormatSpecifierDescription(); }
			);
            context.Register("NumberFormatSpecifier", _metadata);
        }
	}
}

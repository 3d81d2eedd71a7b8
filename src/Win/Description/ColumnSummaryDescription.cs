namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnSummaryDescription control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnSummaryDescriptionDescription : Description
    {
        /// <summary>
        /// The class name repeats "Description", but its Type key and marshal alias are both
        /// "ColumnSummaryDescription"; renaming the class leaves those keys unchanged.
        /// </summary>
        private string _field;
        private string _operand;
        private string _calculatorDisplayName;
        private string _displayName;
        private string _valueFormat;
        /// <summary>
        /// The arrays are stored by reference, so replacing an element in place does not mark the
        /// property dirty; assigning a new array does.
        /// </summary>
        private FormatSpecifierDescription[] _valueFormatSpecifiers;
        private string _displayFormat;
        private FormatSpecifierDescription[] _displayFormatSpecifiers;
        /// <summary>
        /// Defaults to 0 until set, and stays out of the dirty set until assigned.
        /// </summary>
        private int _maxFractionDigits;
        private string _formatText;
        private string _provideCalculator;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnSummaryDescriptionDescription)
        /// </summary>
        public virtual string Type
        {
            get { return "ColumnSummaryDescription"; }
        }

		/// <summary>
        /// Initializes a new ColumnSummaryDescriptionDescription instance.
        /// </summary>
        public ColumnSummaryDescriptionDescription()
        {
        }

        /// <summary>
        /// Gets or sets the field.
        /// </summary>
        [ClientName("field")]
        public string Field
        {
            get { return this._field; }
            set
            {
                this._field = value;
                this.MarkDirty(nameof(Field));
            }
        }
        /// <summary>
        /// Gets or sets the operand.
        /// </summary>
        [ClientName("operand")]
        public string Operand
        {
            get { return this._operand; }
            set
            {
                this._operand = value;
                this.MarkDirty(nameof(Operand));
            }
        }

        /// <summary>
        /// Gets or sets the calculator display name.
        /// </summary>
        [ClientName("calculatorDisplayName")]
        public string CalculatorDisplayName
        {
            get { return this._calculatorDisplayName; }
            set
            {
                this._calculatorDisplayName = value;
                this.MarkDirty(nameof(CalculatorDisplayName));
            }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        [ClientName("displayName")]
        public string DisplayName
        {
            get { return this._displayName; }
            set
            {
                this._displayName = value;
                this.MarkDirty(nameof(DisplayName));
            }
        }

        /// <summary>
        /// Gets or sets the value format.
        /// </summary>
        [ClientName("valueFormat")]
        public string ValueFormat
        {
            get { return this._valueFormat; }
            set
            {
                this._valueFormat = value;
                this.MarkDirty(nameof(ValueFormat));
            }
        }

        /// <summary>
        /// Gets or sets the value format specifiers.
        /// </summary>
        [ClientName("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            get { return this._valueFormatSpecifiers; }
            set
            {
                this._valueFormatSpecifiers = value;
                this.MarkDirty(nameof(ValueFormatSpecifiers));
            }
        }

        /// <summary>
        /// Gets or sets the display format.
        /// </summary>
        [ClientName("displayFormat")]
        public string DisplayFormat
        {
            get { return this._displayFormat; }
            set
            {
                this._displayFormat = value;
                this.MarkDirty(nameof(DisplayFormat));
            }
        }

        /// <summary>
        /// Gets or sets the display format specifiers.
        /// </summary>
        [ClientName("displayFormatSpecifiers")]
        public FormatSpecifierDescription[] DisplayFormatSpecifiers
        {
            get { return this._displayFormatSpecifiers; }
            set
            {
                this._displayFormatSpecifiers = value;
                this.MarkDirty(nameof(DisplayFormatSpecifiers));
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of digits to show for fractions.
        /// </summary>
        [ClientName("maxFractionDigits")]
        public int MaxFractionDigits
        {
            get { return this._maxFractionDigits; }
            set
            {
                this._maxFractionDigits = value;
                this.MarkDirty(nameof(MaxFractionDigits));
            }
        }

        /// <summary>
        /// A reference to a method provided by a client that allows for customization of a FormatSummaryTextEvent.
        /// </summary>
        [NativeProperty]
        [ClientName("formatTextRef")]
        public string FormatTextRef
        {
            // The backing field is named _formatText while the property and dirty key are
            // FormatTextRef; metadata and MarkDirty both use the property name.
            get { return this._formatText; }
            set
            {
                this._formatText = value;
                this.MarkDirty(nameof(FormatTextRef));
            }
        }

        /// <summary>
        /// A reference to a method provided by a client that allows for customization of a ProvideCalculatorEvent.
        /// </summary>
        [NativeProperty]
        [ClientName("provideCalculatorRef")]
        public string ProvideCalculatorRef
        {
            // Holds a reference string to a client method, not the method itself; the metadata
            // tags it as EventRef for the provideCalculator event.
            get { return this._provideCalculator; }
            set
            {
                this._provideCalculator = value;
                this.MarkDirty(nameof(ProvideCalculatorRef));
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnSummaryDescription";
    }

    /// <summary>
    /// Provides description metadata for ColumnSummaryDescriptionDescription
    /// </summary>
    public class ColumnSummaryDescriptionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // The event argument metadata for both EventRef properties is registered after
            // MarkSeen, so those event types resolve whenever this summary type is registered.
            FormatSummaryTextEventArgsDescriptionMetadata.Register(context);
            ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Field"] = "String";
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            // Operand accepts one of these six names; "Custom" goes with ProvideCalculatorRef to
            // supply the calculation.
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["CalculatorDisplayName"] = "String";
            metadata["DisplayName"] = "String";
            metadata["ValueFormat"] = "String";
            // Both format specifier properties are exchanged as FormatSpecifierCollection and map
            // onto arrays of FormatSpecifierDescription here.
            metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["DisplayFormat"] = "String";
            metadata["DisplayFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["MaxFractionDigits"] = "Number:int";
            metadata["FormatTextRef"] = "EventRef::formatText";
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnSummaryDescription", () => new ColumnSummaryDescriptionDescription());
            context.Register("ColumnSummaryDescription", _metadata);
        }
    }

    /// <summary>
    /// Describes modules for ColumnSummaryDescription
    /// </summary>
    [DontObfuscate]
    public class ColumnSummaryDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ColumnSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
}

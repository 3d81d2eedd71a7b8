/*
 * Describes settings shared by slider elements: range limits, bounds, step, tick counts and
 * orientation, label and tooltip visibility, and number formatting. Every setter stores its value
 * as given and calls MarkDirty with the property name, which matches its key in FillMetadata.
 * WebSliderBaseDescriptionMetadata builds its dictionary once. WebSliderDescriptionMetadata copies
 * the same entries as the start of its own. The first registration with a context also registers
 * the number format specifier metadata that ValueFormatOptions needs.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSliderBaseDescription : Description
	{
		/// <summary>
		/// Lower end of the range. Together with _max it is stored without any check, so a zero or
		/// negative span, such as Min 10 and Max 0, is kept as set.
		/// </summary>
		private double _min;

        private double _max;

        /// <summary>
        /// The bounds are independent fields. Nothing here clamps them to Min and Max or keeps
        /// LowerBound at or below UpperBound.
        /// </summary>
        private double _lowerBound;

        private double _upperBound;

        private bool _disabled;

        private bool _discreteTrack;

        private bool _hideTooltip;

        /// <summary>
        /// Stored as a double; zero or negative steps are accepted unchanged.
        /// </summary>
        private double _step;

        /// <summary>
        /// Tick counts are doubles tagged "Number:double", so a fractional value such as 2.5 is
        /// stored unchanged.
        /// </summary>
        private double _primaryTicks;

        private double _secondaryTicks;

        /// <summary>
        /// Holds a plain string, while the metadata describes it as the exported type
        /// SliderBaseTickOrientation with the names Start, End and Mirror. Any other string is
        /// still stored.
        /// </summary>
        private String _tickOrientation;

        private bool _hidePrimaryLabels;

        private bool _hideSecondaryLabels;

        private String _locale;

        private String _valueFormat;

        private String _tickLabelRotation;

        /// <summary>
        /// A nested description tagged plain "ExportedType". Its metadata is registered from
        /// EnsureMetadata.
        /// </summary>
        private NumberFormatSpecifierDescription _valueFormatOptions;

		/// <summary>
		/// Virtual so WebSliderDescription can report "WebSlider". The base value matches the key
		/// used in Register.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebSliderBase";
			}
		}

		public WebSliderBaseDescription() : base()
		{
		}

        [ClientName("min")]
        public double Min
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
                MarkDirty("Min");
            }
        }
        [ClientName("max")]
        public double Max
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
                MarkDirty("Max");
            }
        }
        [ClientName("lowerBound")]
        public double LowerBound
        {
            get
            {
                return _lowerBound;
            }
            set
            {
                _lowerBound = value;
                MarkDirty("LowerBound");
            }
        }
        [ClientName("upperBound")]
        public double UpperBound
        {
            get
            {
                return _upperBound;
            }
            set
            {
                _upperBound = value;
                MarkDirty("UpperBound");
            }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        [ClientName("discreteTrack")]
        public bool DiscreteTrack
        {
            get
            {
                return _discreteTrack;
            }
            set
            {
                _discreteTrack = value;
                MarkDirty("DiscreteTrack");
            }
        }
        [ClientName("hideTooltip")]
        public bool HideTooltip
        {
            get
            {
                return _hideTooltip;
            }
            set
            {
                _hideTooltip = value;
                MarkDirty("HideTooltip");
            }
        }
        [ClientName("step")]
        public double Step
        {
            get
            {
                return _step;
            }
            set
            {
                _step = value;
                MarkDirty("Step");
            }
        }
        [ClientName("primaryTicks")]
        public double PrimaryTicks
        {
            get
            {
                return _primaryTicks;
            }
            set
            {
                _primaryTicks = value;
                MarkDirty("PrimaryTicks");
            }
        }
        [ClientName("secondaryTicks")]
        public double SecondaryTicks
        {
            get
            {
                return _secondaryTicks;
            }
            set
            {
                _secondaryTicks = value;
                MarkDirty("SecondaryTicks");
            }
        }
        [ClientName("tickOrientation")]
        public String TickOrientation
        {
            get
            {
                return _tickOrientation;
            }
            set
            {
                _tickOrientation = value;
                MarkDirty("TickOrientation");
            }
        }
        [ClientName("hidePrimaryLabels")]
        public bool HidePrimaryLabels
        {
            get
            {
                return _hidePrimaryLabels;
            }
            set
            {
                _hidePrimaryLabels = value;
                MarkDirty("HidePrimaryLabels");
            }
        }
        [ClientName("hideSecondaryLabels")]
        public bool HideSecondaryLabels
        {
            get
            {
                return _hideSecondaryLabels;
            }
            set
            {
                _hideSecondaryLabels = value;
                MarkDirty("HideSecondaryLabels");
            }
        }
        [ClientName("locale")]
        public String Locale
        {
            get
            {
                return _locale;
            }
            set
            {
                _locale = value;
                MarkDirty("Locale");
            }
        }
        [ClientName("valueFormat")]
        public String ValueFormat
        {
            get
            {
                return _valueFormat;
            }
            set
            {
                _valueFormat = value;
                MarkDirty("ValueFormat");
            }
        }
        [ClientName("tickLabelRotation")]
        public String TickLabelRotation
        {
            get
            {
                return _tickLabelRotation;
            }
            set
            {
                _tickLabelRotation = value;
                MarkDirty("TickLabelRotation");
            }
        }
        [ClientName("valueFormatOptions")]
        public NumberFormatSpecifierDescription ValueFormatOptions
        {
            get
            {
                return _valueFormatOptions;
            }
            set
            {
                // Only the reference is stored. Later changes made to the
                // NumberFormatSpecifierDescription itself do not pass through this setter or its
                // MarkDirty call.
                _valueFormatOptions = value;
                MarkDirty("ValueFormatOptions");
            }
        }
	}

	public class WebSliderBaseDescriptionMetadata
	{
		/// <summary>
		/// Filled on the first EnsureMetadata call and shared by every context.
		/// WebSliderDescriptionMetadata calls FillMetadata on its own dictionary rather than
		/// reading this one.
		/// </summary>
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// When the context already holds this dictionary, the method returns before MarkSeen
			// and before the number format metadata would be registered again.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);			
			// Registered after MarkSeen, so a call that leads back here finds the dictionary
			// already marked.
			NumberFormatSpecifierDescriptionMetadata.Register(context);
		}
		
		/// <summary>
		/// Internal so that derived metadata, as in WebSliderDescriptionMetadata, can copy these
		/// entries into its own dictionary before overriding some of them.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:SliderBase";
			metadata["__tagNameWC"] = "String:igc-slider-base";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Min"] = "Number:double";
            metadata["Max"] = "Number:double";
            metadata["LowerBound"] = "Number:double";
            metadata["UpperBound"] = "Number:double";
            metadata["Disabled"] = "Boolean";
            metadata["DiscreteTrack"] = "Boolean";
            metadata["HideTooltip"] = "Boolean";
            metadata["Step"] = "Number:double";
            metadata["PrimaryTicks"] = "Number:double";
            metadata["SecondaryTicks"] = "Number:double";
            // Enumerated string properties use three keys: the tag, a "@stringUnion" entry and a
            // "@names" entry, each separated by semicolons.
            metadata["TickOrientation"] = "ExportedType:string:SliderBaseTickOrientation";
            metadata["TickOrientation@stringUnion"] = "WebComponents;React";
            metadata["TickOrientation@names"] = "Start;End;Mirror";
            metadata["HidePrimaryLabels"] = "Boolean";
            metadata["HideSecondaryLabels"] = "Boolean";
            metadata["Locale"] = "String";
            metadata["ValueFormat"] = "String";
            metadata["TickLabelRotation"] = "ExportedType:string:TickLabelRotation";
            metadata["TickLabelRotation@names"] = "Zero;Ninety;NegativeNinety";
            metadata["ValueFormatOptions"] = "ExportedType";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			// EnsureMetadata must come first, because _metadata is null before it runs.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSliderBase", () => new WebSliderBaseDescription());
			context.Register("WebSliderBase", _metadata);
		}
	}
}

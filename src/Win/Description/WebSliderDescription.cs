/*
 * Describes the single-value slider: WebSliderBaseDescription plus Value, AriaLabel and two event
 * references. InputRef and ChangeRef are strings marked NativeProperty, and their metadata tags
 * them as EventRef for "input" and "change". The metadata starts as a copy of the slider base
 * entries. The first registration with a context also registers the number event args metadata.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSliderDescription : WebSliderBaseDescription
	{
		/// <summary>
		/// Value is not clamped to Min, Max or the bounds, and it is not rounded to Step.
		/// </summary>
		private double _value;

        private String _ariaLabel;

        /// <summary>
        /// Backing field for InputRef. MarkDirty uses the property name "InputRef", not the field's
        /// name.
        /// </summary>
        private String _input;

        private String _change;

		public override string Type
		{
			get
			{
				return "WebSlider";
			}
		}

		public WebSliderDescription() : base()
		{
		}

        [ClientName("value")]
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        [ClientName("ariaLabel")]
        public String AriaLabel
        {
            get
            {
                return _ariaLabel;
            }
            set
            {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
            }
        }
        [NativeProperty]
        [ClientName("inputRef")]
        public String InputRef
        {
            get
            {
                return _input;
            }
            set
            {
                _input = value;
                MarkDirty("InputRef");
            }
        }
        [NativeProperty]
        [ClientName("changeRef")]
        public String ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
	}

	public class WebSliderDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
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
			// Registered only when the context had not yet seen this dictionary, and only after
			// MarkSeen.
			WebNumberEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Copies the slider base entries first, so keys set below such as "__qualifiedNameTS"
			// and "__tagNameWC" replace the base values.
			WebSliderBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Slider";
			metadata["__tagNameWC"] = "String:igc-slider";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Value"] = "Number:double";
            metadata["AriaLabel"] = "String";
            metadata["InputRef"] = "EventRef::input";
            metadata["ChangeRef"] = "EventRef::change";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			// Fills _metadata before the Register call below reads it.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSlider", () => new WebSliderDescription());
			context.Register("WebSlider", _metadata);
		}
	}
}

/*
 * Abstract description holding the state that input-style components share. That state covers a
 * name, flags such as required and disabled, text such as placeholder and label, a size, and three
 * event references. Each setter stores its value and calls MarkDirty with the property name, which
 * matches the key in the input base metadata. Derived descriptions such as WebInputDescription
 * inherit these properties and override Type.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public abstract class WebInputBaseDescription : Description
	{
        private string _name;
        private bool _outlined;
        private bool _required;
        private bool _disabled;
        private bool _readonly;
        private string _placeholder;
        private string _label;
        /// <summary>
        /// Holds a size name; the metadata lists Large, Small and Medium for it.
        /// </summary>
        private string _size;
        /// <summary>
        /// Backing field for InputOcurredRef. The field name drops the Ref suffix that the
        /// property, its MarkDirty name and its metadata key all carry.
        /// </summary>
        private string _inputOcurred;
        private string _focus;
        private string _blur;

		/// <summary>
		/// Virtual here and overridden by derived descriptions, so a WebInputDescription reports
		/// WebInput rather than WebInputBase.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebInputBase";
			}
		}

		public WebInputBaseDescription()
		{
		}

		[ClientName("name")]
        public string Name
        {
		    get
		    {
                return _name;
		    }

		    // Setters never compare with the old value, so reassigning the same value still calls
		    // MarkDirty.
		    set
		    {
                _name = value;
                MarkDirty("Name");
			}
		}

		[ClientName("outlined")]
        public bool Outlined
        {
		    get
		    {
                return _outlined;
		    }

		    set
		    {
                _outlined = value;
                MarkDirty("Outlined");
			}
		}

		[ClientName("required")]
        public bool Required
        {
		    get
		    {
                return _required;
		    }

		    set
		    {
                _required = value;
                MarkDirty("Required");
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

		[ClientName("readonly")]
        public bool Readonly
        {
		    get
		    {
                return _readonly;
		    }

		    set
		    {
                _readonly = value;
                MarkDirty("Readonly");
			}
		}

		[ClientName("placeholder")]
        public string Placeholder
        {
		    get
		    {
                return _placeholder;
		    }

		    set
		    {
                _placeholder = value;
                MarkDirty("Placeholder");
			}
		}

		[ClientName("label")]
        public string Label
        {
		    get
		    {
                return _label;
		    }

		    set
		    {
                _label = value;
                MarkDirty("Label");
			}
		}

		[ClientName("size")]
        public string Size
        {
		    get
		    {
                return _size;
		    }

		    set
		    {
                _size = value;
                MarkDirty("Size");
			}
		}

		/// <summary>
		/// All three Ref properties carry NativeProperty. Each maps to an EventRef metadata entry,
		/// for the inputOcurred, focus and blur events.
		/// </summary>
		[NativeProperty]
		[ClientName("inputOcurredRef")]
        public string InputOcurredRef
        {
		    get
		    {
                return _inputOcurred;
		    }

		    set
		    {
                _inputOcurred = value;
                MarkDirty("InputOcurredRef");
			}
		}

		[NativeProperty]
		[ClientName("focusRef")]
        public string FocusRef
        {
		    get
		    {
                return _focus;
		    }

		    set
		    {
                _focus = value;
                MarkDirty("FocusRef");
			}
		}

		[NativeProperty]
		[ClientName("blurRef")]
        public string BlurRef
        {
		    get
		    {
                return _blur;
		    }

		    set
		    {
                _blur = value;
                MarkDirty("BlurRef");
			}
		}
    }
}

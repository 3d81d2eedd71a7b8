/*
 * Holds the state a text input adds to the input base. That state is its value, display type and
 * input mode, a pattern, length and range limits, a step, focus and completion hints, a tab order
 * and a change event reference. Each setter stores the value and calls MarkDirty with its property
 * name, which matches the key in the input metadata. The numeric limits are doubles and start at
 * 0, strings start as null and flags as false.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebInputDescription : WebInputBaseDescription
	{
        private string _value;
        /// <summary>
        /// Exposed to the client as displayType; the metadata lists Number, Email, Password,
        /// Search, Tel, Text and Url for it.
        /// </summary>
        private string _displayType;
        /// <summary>
        /// Holds an input mode name; the metadata lists eight of them, from None to Numeric.
        /// </summary>
        private string _inputmode;
        private string _pattern;
        private bool _invalid;
        /// <summary>
        /// The lengths, step and tab index are doubles, matching the Number:double entries in the
        /// metadata, so an unset value reads as 0 rather than as absent.
        /// </summary>
        private double _minlength;
        private double _maxlength;
        /// <summary>
        /// Min and Max are strings, not numbers, unlike Step.
        /// </summary>
        private string _min;
        private string _max;
        private double _step;
        private bool _autofocus;
        private string _autocomplete;
        private double _tabIndex;
        /// <summary>
        /// Backing field for ChangeRef, which maps to the change event entry in the metadata.
        /// </summary>
        private string _change;

		/// <summary>
		/// Overrides the base Type so this description reports WebInput, the name its factory and
		/// metadata are registered under.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebInput";
			}
		}

		public WebInputDescription()
		{
		}

		[ClientName("value")]
        public string Value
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

		[ClientName("displayType")]
        public string DisplayType
        {
		    get
		    {
                return _displayType;
		    }

		    set
		    {
                _displayType = value;
                MarkDirty("DisplayType");
			}
		}

		[ClientName("inputmode")]
        public string Inputmode
        {
		    get
		    {
                return _inputmode;
		    }

		    set
		    {
                _inputmode = value;
                MarkDirty("Inputmode");
			}
		}

		[ClientName("pattern")]
        public string Pattern
        {
		    get
		    {
                return _pattern;
		    }

		    set
		    {
                _pattern = value;
                MarkDirty("Pattern");
			}
		}

		[ClientName("invalid")]
        public bool Invalid
        {
		    get
		    {
                return _invalid;
		    }

		    set
		    {
                _invalid = value;
                MarkDirty("Invalid");
			}
		}

		[ClientName("minlength")]
        public double Minlength
        {
		    get
		    {
                return _minlength;
		    }

		    set
		    {
                _minlength = value;
                MarkDirty("Minlength");
			}
		}

		[ClientName("maxlength")]
        public double Maxlength
        {
		    get
		    {
                return _maxlength;
		    }

		    set
		    {
                _maxlength = value;
                MarkDirty("Maxlength");
			}
		}

		[ClientName("min")]
        public string Min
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
        public string Max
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

		[ClientName("autofocus")]
        public bool Autofocus
        {
		    get
		    {
                return _autofocus;
		    }

		    set
		    {
                _autofocus = value;
                MarkDirty("Autofocus");
			}
		}

		[ClientName("autocomplete")]
        public string Autocomplete
        {
		    get
		    {
                return _autocomplete;
		    }

		    set
		    {
                _autocomplete = value;
                MarkDirty("Autocomplete");
			}
		}

		[ClientName("tabIndex")]
        public double TabIndex
        {
		    get
		    {
                return _tabIndex;
		    }

		    set
		    {
                _tabIndex = value;
                MarkDirty("TabIndex");
			}
		}

		/// <summary>
		/// Like the Ref properties in the base, this carries NativeProperty and holds a reference
		/// string for the client change event.
		/// </summary>
		[NativeProperty]
		[ClientName("changeRef")]
        public string ChangeRef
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
}

/*
 * Holds the state a mask input adds to the mask input base description: a value mode, the value
 * and the mask. Each setter stores its value and then calls MarkDirty with the property name; the
 * strings stay null until set.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebMaskInputDescription : WebMaskInputBaseDescription
	{
        private string _valueMode;
        private string _value;
        private string _mask;

		/// <summary>
		/// Overrides the base Type so the description reports WebMaskInput.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebMaskInput";
			}
		}

		public WebMaskInputDescription()
		{
		}

		[ClientName("valueMode")]
        public string ValueMode
        {
		    get
		    {
                return _valueMode;
		    }

		    set
		    {
                _valueMode = value;
                MarkDirty("ValueMode");
			}
		}

		[ClientName("value")]
        public string Value
        {
		    get
		    {
                return _value;
		    }

		    // There is no comparison with the old value, so each assignment marks Value dirty.
		    set
		    {
                _value = value;
                MarkDirty("Value");
			}
		}

		[ClientName("mask")]
        public string Mask
        {
		    get
		    {
                return _mask;
		    }

		    set
		    {
                _mask = value;
                MarkDirty("Mask");
			}
		}
    }
}

/*
 * Holds the settable state of an icon button as a description object that builds on the button
 * base description. Each property stores into its own backing field and then calls MarkDirty with
 * its own property name, which is also that property's key in the icon button metadata. Until they
 * are set, the strings are null and Mirrored is false.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebIconButtonDescription : WebButtonBaseDescription
	{
        private string _iconName;
        private string _collection;
        private bool _mirrored;
        private string _variant;

		public override string Type
		{
			get
			{
				// The same string is used to register this type's factory and metadata; changing
				// one without the others would make them disagree.
				return "WebIconButton";
			}
		}

		public WebIconButtonDescription()
		{
		}

		[ClientName("iconName")]
        public string IconName
        {
		    get
		    {
                return _iconName;
		    }

		    set
		    {
                _iconName = value;
                // The setter does no equality check, so setting the same value again still calls
                // MarkDirty.
                MarkDirty("IconName");
			}
		}

		[ClientName("collection")]
        public string Collection
        {
		    get
		    {
                return _collection;
		    }

		    set
		    {
                _collection = value;
                MarkDirty("Collection");
			}
		}

		[ClientName("mirrored")]
        public bool Mirrored
        {
		    get
		    {
                return _mirrored;
		    }

		    set
		    {
                _mirrored = value;
                MarkDirty("Mirrored");
			}
		}

		[ClientName("variant")]
        public string Variant
        {
		    get
		    {
                return _variant;
		    }

		    set
		    {
                _variant = value;
                MarkDirty("Variant");
			}
		}
    }
}

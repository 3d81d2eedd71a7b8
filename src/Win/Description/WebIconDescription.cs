/*
 * Holds the settable state of a standalone icon as a description object. Each setter stores its
 * value and then calls MarkDirty with the property name, which is also that property's key in the
 * icon metadata. Strings start as null and Mirrored starts as false.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebIconDescription : Description
	{
        private string _iconName;
        private string _collection;
        private bool _mirrored;
        private string _size;

		/// <summary>
		/// Returns the same name that the metadata file uses to register this type's factory and
		/// metadata.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebIcon";
			}
		}

		public WebIconDescription()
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
    }
}

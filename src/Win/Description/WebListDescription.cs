/*
 * Holds a list's only settable property, its size, which is stored and then passed to MarkDirty
 * under the name Size.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebListDescription : Description
	{
        /// <summary>
        /// Null until set; the metadata lists Large, Small and Medium for it.
        /// </summary>
        private string _size;

		public virtual string Type
		{
			get
			{
				return "WebList";
			}
		}

		public WebListDescription()
		{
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

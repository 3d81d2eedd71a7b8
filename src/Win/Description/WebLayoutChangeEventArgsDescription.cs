/*
 * Holds the event payload of a layout change. Its single Detail property carries a nested dock
 * manager layout description and is marked dirty on each set.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebLayoutChangeEventArgsDescription : Description
	{
        private WebDockManagerLayoutDescription _detail;

		public virtual string Type
		{
			get
			{
				return "WebLayoutChangeEventArgs";
			}
		}

		public WebLayoutChangeEventArgsDescription()
		{
		}

		// special case this so it properly handles marshalling

		[ClientName("detail")]
        public WebDockManagerLayoutDescription Detail
        {
		    get
		    {
                return _detail;
		    }

		    set
		    {
                _detail = value;
                MarkDirty("Detail");
			}
		}

		/// <summary>
		/// The alias matches the qualified name registered in this type's metadata,
		/// LayoutChangeEventArgs, which lacks the Web prefix.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "LayoutChangeEventArgs";
    }
}

/*
 * Describes a list header with no settable properties; only Type, which returns WebListHeader,
 * sets it apart.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebListHeaderDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebListHeader";
			}
		}

		public WebListHeaderDescription()
		{
		}
    }
}

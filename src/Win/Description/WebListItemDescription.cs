/*
 * Describes a list item with no settable properties; apart from the constructor, its only member
 * is Type, which returns WebListItem.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebListItemDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebListItem";
			}
		}

		public WebListItemDescription()
		{
		}
    }
}

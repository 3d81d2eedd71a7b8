/*
 * Describes a lit virtualizer with no settable properties; it only reports its Type name,
 * WebLitVirtualizer.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebLitVirtualizerDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebLitVirtualizer";
			}
		}

		public WebLitVirtualizerDescription()
		{
		}
    }
}

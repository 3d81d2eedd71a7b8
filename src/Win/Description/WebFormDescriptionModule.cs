/*
 * Entry point that registers the form type, which brings in its event args and form data types
 * through their metadata.
 */
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebFormDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebFormDescriptionMetadata.Register(context);
		}
	}
}

/*
 * Module entry point that registers the ListPanel description, which also brings in its event
 * argument types.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ListPanelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ListPanelDescriptionMetadata.Register(context);
		}
	}
}

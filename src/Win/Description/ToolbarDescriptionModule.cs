/*
 * Registers the toolbar's descriptions: all tool panel modules first, then
 * ToolbarDescriptionMetadata into the same context.
 */
using System.Windows.Forms;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ToolbarDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolPanelDescriptionModule.Register(context);
			ToolbarDescriptionMetadata.Register(context);
		}
	}
}

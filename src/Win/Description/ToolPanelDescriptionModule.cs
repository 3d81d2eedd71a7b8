/*
 * Registers the tool panel's description modules into one TypeDescriptionContext by calling each
 * module's static Register with it. It starts with the list panel, then the tool action, input
 * group, checkbox, button and icon modules, and registers ToolPanelDescriptionMetadata last.
 */
using System.Windows.Forms;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ToolPanelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ListPanelDescriptionModule.Register(context);

			ToolActionLabelDescriptionModule.Register(context);
			ToolActionCheckboxDescriptionModule.Register(context);
			ToolActionGroupHeaderDescriptionModule.Register(context);
			ToolActionNumberInputDescriptionModule.Register(context);
			ToolActionIconButtonDescriptionModule.Register(context);
			ToolActionIconMenuDescriptionModule.Register(context);

			InputGroupDescriptionModule.Register(context);
			CheckboxDescriptionModule.Register(context);
			ButtonDescriptionModule.Register(context);
			IconDescriptionModule.Register(context);
			ToolPanelDescriptionMetadata.Register(context);
		}
	}
}

using Infragistics.Portable.Runtime;

using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
[DontObfuscate]
public partial class WebDropdownDescriptionModule
{
	/// <summary>
	/// Children register before the dropdown itself, and the item comes first, so the dropdown's
	/// event-args dependency finds the item already seen.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
        //This call must be before this modules register as their dependency modules would need it.
        WebDropdownItemDescriptionModule.Register(context);
        WebDropdownHeaderDescriptionModule.Register(context);
        WebDropdownGroupDescriptionModule.Register(context);
        // This runs last, after the item, header and group, so those types are already registered
        // in the context.
        WebDropdownDescriptionMetadata.Register(context);
	}
}
}

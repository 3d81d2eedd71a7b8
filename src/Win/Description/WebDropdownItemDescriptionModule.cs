using Infragistics.Portable.Runtime;

using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
[DontObfuscate]
public partial class WebDropdownItemDescriptionModule
{
	/// <summary>
	/// This registers the item metadata directly, so the item type is available to the dropdown
	/// module that calls it.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
        //This call must be before this modules register as their dependency modules would need it.
        WebDropdownItemDescriptionMetadata.Register(context);
	}
}
}

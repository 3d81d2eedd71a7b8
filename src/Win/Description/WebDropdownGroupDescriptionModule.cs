using Infragistics.Portable.Runtime;

using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
[DontObfuscate]
public partial class WebDropdownGroupDescriptionModule
{
	/// <summary>
	/// This module only registers the group, because the group depends on no other type.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
        //This call must be before this modules register as their dependency modules would need it.
        WebDropdownGroupDescriptionMetadata.Register(context);
	}
}
}
